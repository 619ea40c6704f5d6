/*
 * Holds one activity task: its target, progress, reward list and claimed flag, with completion
 * derived from progress against target. Every member first checks its own static XLua hotfix slot
 * and, when one is set, hands the whole call to it; constructors instead run their body and then
 * call the slot. The data constructor builds the task from a table row, GetReward pays the rewards
 * once, and GetSaveData and RefreshActivity save and restore only the ID and claimed flag.
 * Subclasses override the virtual members to add their own gating.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using XLua;
using IxdeZo.Stage;
using FensaVel.UI;

namespace IxdeZo.Data
{
/// <summary>
/// 活动的基类.
/// </summary>
[LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class BaseActivityInfo
{
	/// <summary>
	/// Each slot is null unless a Lua hotfix assigns it; while it is null, the C# body below the
	/// check runs.
	/// </summary>
	private static __Gen_Hotfix_Delegate0 _c__Hotfix0_ctor;
	private static __Gen_Hotfix_Delegate1 _c__Hotfix1_ctor;
	private static __Gen_Hotfix_Delegate7 __Hotfix0_get_ID;
	private static __Gen_Hotfix_Delegate2 __Hotfix0_set_ID;
	private static __Gen_Hotfix_Delegate26 __Hotfix0_get_TargetValue;
	private static __Gen_Hotfix_Delegate27 __Hotfix0_set_TargetValue;
	private static __Gen_Hotfix_Delegate11 __Hotfix0_get_ActivitySource;
	private static __Gen_Hotfix_Delegate11 __Hotfix0_get_ActivityName;
	private static __Gen_Hotfix_Delegate1 __Hotfix0_set_ActivityName;
	private static __Gen_Hotfix_Delegate26 __Hotfix0_get_CurrentValue;
	private static __Gen_Hotfix_Delegate27 __Hotfix0_set_CurrentValue;
	private static __Gen_Hotfix_Delegate28 __Hotfix0_get_RewardList;
	private static __Gen_Hotfix_Delegate1 __Hotfix0_set_RewardList;
	private static __Gen_Hotfix_Delegate6 __Hotfix0_get_IsCompleted;
	private static __Gen_Hotfix_Delegate6 __Hotfix0_get_IsReceived;
	private static __Gen_Hotfix_Delegate10 __Hotfix0_set_IsReceived;
	private static __Gen_Hotfix_Delegate0 __Hotfix0_GetReward;
	private static __Gen_Hotfix_Delegate29 __Hotfix0_get_ThisTaskCompleteType;
	private static __Gen_Hotfix_Delegate30 __Hotfix0_GetSaveData;
	private static __Gen_Hotfix_Delegate1 __Hotfix0_RefreshActivity;
	private static __Gen_Hotfix_Delegate1 __Hotfix0_SetActivitySource;

    private int _id;
	public int ID
	{
		get
		{
			if (__Hotfix0_get_ID != null)
			{
				return __Hotfix0_get_ID(this);
			}
            return _id;
		}
		set
		{
			if (__Hotfix0_set_ID != null)
			{
				__Hotfix0_set_ID(this, value);
                return;
			}
            _id = value;
		}
	}
    /// <summary>
    /// ObscuredInt from the anti-cheat library keeps the number encoded in memory while converting
    /// implicitly to and from int.
    /// </summary>
    private ObscuredInt _targetValue;
	public ObscuredInt TargetValue
	{
		get
		{
			if (__Hotfix0_get_TargetValue != null)
			{
				return __Hotfix0_get_TargetValue(this);
			}
            return _targetValue;
		}
		set
		{
			if (__Hotfix0_set_TargetValue != null)
			{
				__Hotfix0_set_TargetValue(this, value);
                return;
			}
            _targetValue = value;
		}
	}

	/// <summary>
	/// Both constructors set this to the same default label; SetActivitySource replaces it, but an
	/// override of ActivitySource may ignore it.
	/// </summary>
	protected string activitySource;

	public virtual string ActivitySource
	{
		get
		{
			if (__Hotfix0_get_ActivitySource != null)
			{
				return __Hotfix0_get_ActivitySource(this);
			}

			return activitySource;
		}
	}
    private string _activityName;
	public string ActivityName
	{
		get
		{
			if (__Hotfix0_get_ActivityName != null)
			{
				return __Hotfix0_get_ActivityName(this);
			}
            return _activityName;
		}
		set
		{
			if (__Hotfix0_set_ActivityName != null)
			{
				__Hotfix0_set_ActivityName(this, value);
                return;
			}
            _activityName = value;
		}
	}
    private ObscuredInt _currentValue;
	public virtual ObscuredInt CurrentValue
	{
		get
		{
			if (__Hotfix0_get_CurrentValue != null)
			{
				return __Hotfix0_get_CurrentValue(this);
			}
            return _currentValue;
		}
		set
		{
			if (__Hotfix0_set_CurrentValue != null)
			{
				__Hotfix0_set_CurrentValue(this, value);
                return;
			}
            _currentValue = value;
		}
	}
    private List<CommonRewardData> _rewardList;
	public virtual List<CommonRewardData> RewardList
	{
		get
		{
			if (__Hotfix0_get_RewardList != null)
			{
				return __Hotfix0_get_RewardList(this);
			}
            return _rewardList;
		}
		set
		{
			if (__Hotfix0_set_RewardList != null)
			{
				__Hotfix0_set_RewardList(this, value);
                return;
			}
            _rewardList = value;
		}
	}

	public virtual bool IsCompleted
	{
		get
		{
			if (__Hotfix0_get_IsCompleted != null)
			{
				return __Hotfix0_get_IsCompleted(this);
			}

			// Reads CurrentValue and TargetValue through their properties, so subclass overrides
			// apply; for example, progress 5 against target 5 counts as complete, and 4 does not.
			return CurrentValue >= TargetValue;
		}
	}
    private bool _isReceived;
	public virtual bool IsReceived
	{
		get
		{
			if (__Hotfix0_get_IsReceived != null)
			{
				return __Hotfix0_get_IsReceived(this);
			}
            return _isReceived;
		}
		set
		{
			if (__Hotfix0_set_IsReceived != null)
			{
				__Hotfix0_set_IsReceived(this, value);
                return;
			}
            _isReceived = value;
		}
	}

	public BaseActivityInfo()
	{
		activitySource = "普通任务";

		if (_c__Hotfix0_ctor != null)
		{
			_c__Hotfix0_ctor(this);
		}
	}

	/// <summary>
	/// Copies ID, name and target from the table row and builds a reward list holding exactly one
	/// reward. The row's RewardType string must be the exact name of a CommonRewardType member, or
	/// Enum.Parse throws and construction fails.
	/// </summary>
	public BaseActivityInfo(EDActivityData data)
	{
		activitySource = "普通任务";
		// Assigned through the property setter, so a hotfixed setter sees the list before the
		// reward is added.
		RewardList = new List<CommonRewardData>();
		ID = data.ID;
		ActivityName = data.ActivityName;
		TargetValue = data.TargetValue;

		CommonRewardData reward = new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum);
		RewardList.Add(reward);

		// The constructor slot runs after the fields are filled, so a hotfix sees a fully built
		// object.
		if (_c__Hotfix1_ctor != null)
		{
			_c__Hotfix1_ctor(this, data);
		}
	}

	/// <summary>
	/// 领取奖励.
	/// </summary>
	public virtual void GetReward()
	{
		if (__Hotfix0_GetReward != null)
		{
			__Hotfix0_GetReward(this);
            return;
		}

		// Pays out only for a complete, unclaimed task, so repeated calls grant the rewards once.
		if (IsCompleted && !IsReceived)
		{
			// The flag is set before the grants, so it stays set even if a grant throws partway.
			IsReceived = true;
			RewardList.ForEach(delegate (CommonRewardData item) 
			{
				RewardHelper.GetReward(item);
			});
			// The virtual ActivitySource labels the payout, so a subclass's fixed label is used
			// here.
			RewardHelper.RewardFigureOut ("领取" + ActivitySource, RewardList);
			RewardHelper.ShowCommonRewardPopup(RewardList, 0, 0);
		}
	}

	/// <summary>
	/// 我们需要知道这个活动的完成状态，以此确认主页“个人任务”的图片显示
	/// </summary>
	/// <value>The this task complete type.</value>
	public TaskCompleteType ThisTaskCompleteType
	{
		get
		{
			if (__Hotfix0_get_ThisTaskCompleteType != null)
			{
				return __Hotfix0_get_ThisTaskCompleteType(this);
			}

			// Received wins over completion, then Complete, then Uncomplete; a claimed task
			// reports Received even if its progress no longer meets the target.
			if (IsReceived) { return TaskCompleteType.Received; }
			else if(!IsReceived && IsCompleted) { return TaskCompleteType.Complete; }
			else return TaskCompleteType.Uncomplete;
		}
	}

	/// <summary>
	/// Gets the save data.->以EDActivitySaveData形式返回ID和IsReceived两个数据
	/// </summary>
	/// <returns>The save data.</returns>
	public virtual EDActivitySaveData GetSaveData()
	{
		if (__Hotfix0_GetSaveData != null)
		{
			return __Hotfix0_GetSaveData(this);
		}

		// Only ID and the claimed flag persist; progress and rewards are not written.
		EDActivitySaveData data = new EDActivitySaveData();
		data.ID = ID;
		data.IsReceived = IsReceived;

		return data;
	}

	/// <summary>
	/// Refreshs the activity. ->以ED整个类..设置是否访问为IsReceived
	/// </summary>
	/// <param name="data">Data.</param>
	public virtual void RefreshActivity(EDActivitySaveData data)
	{
		if (__Hotfix0_RefreshActivity != null)
		{
			__Hotfix0_RefreshActivity(this, data);
            return;
		}

		// Restores only the claimed flag; the saved ID is not compared with this task's ID, so the
		// caller must match them.
		IsReceived = data.IsReceived;
	}

	public virtual void SetActivitySource(string activitySource)
	{
		if (__Hotfix0_SetActivitySource != null)
		{
			__Hotfix0_SetActivitySource(this, activitySource);
            return;
		}

		// Writes the field that the base ActivitySource getter returns.
		this.activitySource = activitySource;
	}
}
}
