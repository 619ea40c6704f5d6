/*
 * Defines serializable table rows for monsters, monster attributes, monster skills and offline
 * rewards, plus singleton managers that turn the rows held by LocalData into runtime objects.
 * MonsterManager joins each MonsterData row with the MonsterAttriData row of the same ID into a
 * MonsterInfo, and its lookups return a copy whose level comes from the current stage or secret
 * boss. MonsterSkillManager indexes MonsterSkillInfo objects by skill ID. OffLineRewardManager
 * groups reward rows by claim number and counts claims since the last daily refresh. It gates each
 * claim to one hour after the previous one and saves its state both locally and to the server.
 * InitLocalData has to run before any lookup.
 */
using System;
using System.Collections.Generic;

namespace IxdeZo.Data{
[System.Serializable()]
public class MonsterData
{
	public int ID;

	public string ShowName;

	public string Title;

	public string Name;

	public bool IsBoss;

	public float MoveSpeed;

	public float AttackInterval;

	public int RoleID;

	public string ModelName;

	public int MatId;

	public string ShowModelName;

	public int MSkill1_ID;

	public int MSkill2_ID;

	public int ExSkill_ID;

	public float ShootRange;

	public float Drop_white;

	public float Drop_green;

	public float Drop_blue;

	public float Drop_purple;

	public float Drop_gold;

	public int Exp_base;

	public int Exp_grow;

	public int Gold_base;

	public int Gold_grow;
	public MonsterData() { }

}


[System.Serializable()]
public class MonsterAttriData
{
	public int ID;

	public string GeniusId;

	public string GeniusLevel;

	public float PetLife;

	public float PetAttack;

	public int PetLevel1;

	public string PetAttri1;

	public string AttriLevel1;

	public float Strength;

	public float Agility;

	public float Intelligence;

	public float Spirit;

	public float Stamina;

	public float Luck;

	public string HeroType;
	public MonsterAttriData() { }

}


[XLua.LuaCallCSharp(XLua.GenFlag.No)]

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class MonsterManager : Singleton<MonsterManager>
{
	/// <summary>
	/// Filled only by InitLocalData with monsters that have attribute rows; it is never cleared, so
	/// a second call appends again and Find keeps returning the first match.
	/// </summary>
	public System.Collections.Generic.List<MonsterInfo> MonsterList = new System.Collections.Generic.List<MonsterInfo>();

	/// <summary>
	/// Filled lazily by GetGroupIndex with the seven MeleeGroupN arrays in order, so list index 0
	/// is MeleeGroup1.
	/// </summary>
	public System.Collections.Generic.List<string[]> MeleeGroup = new System.Collections.Generic.List<string[]>();

	private string[] MeleeGroup1 = new string[] {
        "Monster_1_1"
    };

	private string[] MeleeGroup2 = new string[] {
        "Monster_2_1",
        "Monster_2_2"
    };

	private string[] MeleeGroup3 = new string[] {
        "Monster_3_1"
    };

	private string[] MeleeGroup4 = new string[] {
        "Monster_4_1"
    };

	private string[] MeleeGroup5 = new string[] {
        "Monster_5_1"
    };

	private string[] MeleeGroup6 = new string[] {
        "Monster_6_1"
    };

	private string[] MeleeGroup7 = new string[] {
        "Monster_7_1"
    };

	/// <summary>
	/// Filled alongside MeleeGroup in the same order, so one index selects matching melee and shoot
	/// groups.
	/// </summary>
	public System.Collections.Generic.List<string[]> ShootGroup = new System.Collections.Generic.List<string[]>();

	private string[] ShootGroup1 = new string[] {
        "Monster_1_2",
        "Monster_1_3"
    };

	private string[] ShootGroup2 = new string[] {
        "Monster_2_3"
    };

	private string[] ShootGroup3 = new string[] {
        "Monster_3_2"
    };

	private string[] ShootGroup4 = new string[] {
        "Monster_4_2"
    };

	private string[] ShootGroup5 = new string[] {
        "Monster_5_2"
    };

	private string[] ShootGroup6 = new string[] {
        "Monster_6_2"
    };

	private string[] ShootGroup7 = new string[] {
        "Monster_7_2"
    };

	// Use this for initialization
	public override void InitLocalData()
	{
		foreach (MonsterData mData in MonoSingleton<LocalData>.Instance.MonsterDataList)
		{
			MonsterAttriData attriData = MonoSingleton<LocalData>.Instance.MonsterAttriList.Find((MonsterAttriData mAttri) =>
			{
				return mAttri.ID == mData.ID;
			});
			// A monster without attributes is logged and skipped, so its ID is absent from
			// MonsterList and later lookups for it fail.
			if (attriData == null)
			{
				UnityEngine.Debug.Log("未找到对应ID的属性数据" + mData.ID);
				continue;
			}
			MonsterList.Add(new MonsterInfo(mData, attriData));
		}
	}

	/// <summary>
	/// An unknown id makes Find return null and the GetCopy call then throws. SetLevel is applied
	/// to the object GetCopy returns, not to the MonsterList entry, using the current stage's
	/// MonLevel.
	/// </summary>
	public MonsterInfo GetMonsterCopyByID(int id)
	{
		MonsterInfo mInfo = MonsterList.Find((MonsterInfo m) =>
		{
			return m.ID == id;
		}).GetCopy();
		mInfo.SetLevel(Singleton<StageManager>.Instance.CurrentStage.MonLevel);
		return mInfo;
	}

	/// <summary>
	/// Same lookup as GetMonsterCopyByID, but the level comes from the current secret stage's boss
	/// level.
	/// </summary>
	public MonsterInfo GetSecretMonsterCopyByID(int id)
	{
		MonsterInfo mInfo = MonsterList.Find((MonsterInfo m) =>
		{
			return m.ID == id;
		}).GetCopy();
		mInfo.SetLevel(Singleton<SecretStageManager>.Instance.CurrentSecretInfo.CurrentBossLevel);
		return mInfo;
	}

	public int GetGroupIndex()
	{
		if (MeleeGroup.Count == 0)
		{
			MeleeGroup.Add(MeleeGroup1);
			MeleeGroup.Add(MeleeGroup2);
			MeleeGroup.Add(MeleeGroup3);
			MeleeGroup.Add(MeleeGroup4);
			MeleeGroup.Add(MeleeGroup5);
			MeleeGroup.Add(MeleeGroup6);
			MeleeGroup.Add(MeleeGroup7);
		}
		if (ShootGroup.Count == 0)
		{
			ShootGroup.Add(ShootGroup1);
			ShootGroup.Add(ShootGroup2);
			ShootGroup.Add(ShootGroup3);
			ShootGroup.Add(ShootGroup4);
			ShootGroup.Add(ShootGroup5);
			ShootGroup.Add(ShootGroup6);
			ShootGroup.Add(ShootGroup7);
		}
		// Unity's integer Random.Range excludes the maximum, so with seven groups this returns 0
		// to 6, which is also valid for ShootGroup.
		return UnityEngine.Random.Range(0, this.MeleeGroup.Count);
	}
}
}namespace IxdeZo.Data{
public class MonsterSkillInfo : IxdeZo.DataInterface.ISkillData
{
	public string SkillName
	{
		get;
		private set;
	}

	public SkillType SkillType
	{
		get;
		private set;
	}

	public RoleSkillEffect SkillEffect
	{
		get;
		private set;
	}

	public int SkillID
	{
		get;
		private set;
	}

	public float SkillCD
	{
		get;
		private set;
	}

	public float SkillLastTime
	{
		get;
		private set;
	}

	public float SkillValue
	{
		get
		{
			// Example: base 10, grow 2, level 3 gives 10 + 2 * 2 = 14. Level 1 yields the base
			// value, and before SetLevel runs the level is 0, giving base minus grow.
			return SkillBaseValue + (SkillLevel - 1) * SkillGrowValue;
		}
	}

	public float SkillFixDamage
	{
		get
		{
			// Example: fixed 100, grow 20, level 4 gives 100 + 3 * 20 = 160.
			return FixedDamage + (SkillLevel - 1) * GrowDamage;
		}
	}

	public float SkillBaseValue
	{
		get;
		private set;
	}

	public float SkillGrowValue
	{
		get;
		private set;
	}

	public string SkillDes
	{
		get;
		private set;
	}

	public string Summary
	{
		get;
		private set;
	}

	public float FixedDamage
	{
		get;
		private set;
	}

	public float GrowDamage
	{
		get;
		private set;
	}

	public int SkillLevel
	{
		get;
		private set;
	}

	public MonsterSkillInfo GetCopy()
	{
		// MemberwiseClone copies each property, and all of them are numbers, enums or strings.
		// Calling SetLevel on the copy therefore leaves the dictionary entry unchanged.
		return (MonsterSkillInfo)MemberwiseClone();
	}
	public MonsterSkillInfo(MonsterSkillData mSkillData)
	{
		SkillName = mSkillData.SkillName;
		// Enum.Parse throws if the text names no member of the enum, so a bad table cell stops
		// construction.
		SkillEffect = (RoleSkillEffect)Enum.Parse(typeof(RoleSkillEffect), mSkillData.RoleSkillEffect);
		SkillType = (SkillType)Enum.Parse(typeof(SkillType), mSkillData.SkillType);
		SkillID = mSkillData.ID;
		SkillCD = mSkillData.CD;
		SkillLastTime = mSkillData.LastTime;
		SkillBaseValue = mSkillData.SkillBaseValue;
		SkillGrowValue = mSkillData.SkillDeltaValue;
		SkillDes = mSkillData.SkillDescribe;
		Summary = mSkillData.Summary;
		FixedDamage = mSkillData.FixedDamage;
		GrowDamage = mSkillData.GrowDamage;
	}
	public void SetLevel(int level)
	{
		SkillLevel = level;
	}
}


[System.Serializable()]
public class MonsterSkillData
{
	public int ID;

	public string MSkillType;

	public string SkillName;

	public string SkillType;

	public string SkillDescribe;

	public string RoleSkillEffect;

	public float SkillBaseValue;

	public float LastTime;

	public float CD;

	public float SkillDeltaValue;

	public float FixedDamage;

	public float GrowDamage;

	public string Summary;
	public MonsterSkillData() { }

}


[XLua.LuaCallCSharp(XLua.GenFlag.No)]

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class MonsterSkillManager : Singleton<MonsterSkillManager>
{
	/// <summary>
	/// Keyed by skill ID. Dictionary.Add throws on a duplicate ID, and also on a second
	/// InitLocalData call because the dictionary is not cleared.
	/// </summary>
	public System.Collections.Generic.Dictionary<int, MonsterSkillInfo> MSkillDic = new System.Collections.Generic.Dictionary<int, MonsterSkillInfo>();

	public override void InitLocalData()
	{
	    foreach (MonsterSkillData mSkillData in MonoSingleton<LocalData>.Instance.MonsterSkillDataList)
	    {
	        MSkillDic.Add(mSkillData.ID, new MonsterSkillInfo(mSkillData));
	    }
	}
}
}namespace IxdeZo.Data{
[System.Serializable()]
public class OfflineRewarData
{
	public int Id;

	public string RewardType;

	public int RewardID;

	public int RewardNum;
	public OfflineRewarData() { }

}


public class OffLineRewardSaveData
{
	/// <summary>
	/// Written with DateTime.ToString and read back with DateTime.Parse, both culture-dependent, so
	/// the string only round-trips under the same culture.
	/// </summary>
	public string LastGetTime;

	public int TodayGetTimes;
	public OffLineRewardSaveData() { }

}


[XLua.LuaCallCSharp(XLua.GenFlag.No)]

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class OffLineRewardManager : Singleton<OffLineRewardManager>
{
	/// <summary>
	/// Claims made since the last refresh. After being incremented it doubles as the key into
	/// OffLineRewardDic.
	/// </summary>
	public int TodayGetTimes;

	public DateTime LastGetTime;

	/// <summary>
	/// Maps a claim number to its reward list. Rows sharing an Id are merged into one list.
	/// </summary>
	public Dictionary<int, List<CommonRewardData>> OffLineRewardDic = new Dictionary<int, List<CommonRewardData>>();

	#region 属性
	/// <summary>
	/// 下个刷新时间
	/// </summary>
	public DateTime NextRefreshTime
	{
		get
		{
			// Example: a claim at 10:00 makes the next one available from 11:00 server time.
			return LastGetTime.AddHours(1);
		}
	}

	public bool IsOfflineOpen
	{
		get
		{
			// With 5 reward groups, this stays true for counts 0 to 4 and turns false once the
			// count reaches 5.
			return TodayGetTimes >= OffLineRewardDic.Count ? false : true;
		}
	}

	public bool IsRewardAvailable
	{
		get { return MonoSingleton<ServerManager>.Instance.CurrentServerTime >= NextRefreshTime; }
	}

	#endregion

	public override void InitEventListener()
	{
		MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
		// The daily server refresh resets the claim count through GoRefreshOfflineReward.
		MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += GoRefreshOfflineReward;
		Singleton<AccountManager>.Instance.TimeRelateEvent += HandleLoginOrRefreshEvent;
	}

	// Use this for initialization
	public override void InitLocalData()
	{
	    // Clearing keeps a repeated init from appending every reward a second time.
	    OffLineRewardDic.Clear();

		foreach (OfflineRewarData item in MonoSingleton<LocalData>.Instance.OffLineRewardData)
		{
			CommonRewardType rewardType = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), item.RewardType);
			int id = item.RewardID;
			int num = item.RewardNum;

			CommonRewardData commonData = new CommonRewardData(rewardType, id, num);
		    // Rewards for the same Id keep the order of the rows in LocalData.
		    if (OffLineRewardDic.ContainsKey(item.Id))
		    {
		        OffLineRewardDic[item.Id].Add(commonData);
		    }
		    else
		    {
		        List<CommonRewardData> rewardList=new List<CommonRewardData>();
                rewardList.Add(commonData);
                OffLineRewardDic.Add(item.Id,rewardList);
		    }
		}
	}

	/// <summary>
	/// 处理服务器全局消息
	/// </summary>
	/// <param name="eventName"></param>
	/// <param name="data"></param>
	public void OnServerMessage(string eventName, LitJson.JsonData data)
	{
	}

	public void HandleLoginOrRefreshEvent(LitJson.JsonData json)
	{
		// Refreshes only when the flag is present and true; a missing key or a false value leaves
		// state as it is.
		if (((System.Collections.IDictionary)json).Contains("needRefreshCommonData"))
		{
			bool result = (bool)json["needRefreshCommonData"];
			if (result)
				GoRefreshOfflineReward();
			return;
		}
	}

	/// <summary>
	/// Sets LastGetTime to now, so after a refresh the first claim still waits an hour. Saves both
	/// locally and to the server.
	/// </summary>
	private void GoRefreshOfflineReward()
	{
		LastGetTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
		TodayGetTimes = 0;
		Save();
	}

	/// <summary>
	/// Same reset as a refresh, but nothing is saved here.
	/// </summary>
	public override void InitNewHeroData()
	{
		TodayGetTimes = 0;
		LastGetTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
	}

	public void Save()
	{
		OffLineRewardSaveData data = new OffLineRewardSaveData();
		data.LastGetTime = LastGetTime.ToString();
		data.TodayGetTimes = TodayGetTimes;
		FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("_OffLineRewardSaveData", data);
        Singleton<ServerDataManager>.Instance.SaveOfflineRewardData(data);
    }

    public void Load()
    {
        OffLineRewardSaveData data = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroData<OffLineRewardSaveData>("_OffLineRewardSaveData");
        // With no local save, the current values are kept.
        if (data != null)
        {
            LastGetTime = DateTime.Parse(data.LastGetTime);
            TodayGetTimes = data.TodayGetTimes;
        }
    }

    public void LoadFromServer(LitJson.JsonData data)
    {
        LitJson.JsonData saveData = data["offlineRewardData"];
        // Expects the save as a JSON string under data["offlineRewardData"]["OfflineRewardData"];
        // a missing key or unparsable date throws.
        OffLineRewardSaveData localdata = JsonHelper.Deserialize<OffLineRewardSaveData>(saveData["OfflineRewardData"].ToString());
        LastGetTime = DateTime.Parse(localdata.LastGetTime);
        TodayGetTimes = localdata.TodayGetTimes;
    }

	public void TimeCountGetReward()
	{
	}

	/// <summary>
	/// 领取奖励
	/// </summary>
	public void GetOfflineReward()
	{
		// Before the hour has passed, only a message is shown and no state changes.
		if (!IsRewardAvailable)
		{
			MessageHelper.ShowShortMessage("可以领取神秘好礼哦！");
			return;
		}

		// Incrementing first makes the first claim of the day use key 1.
		TodayGetTimes++;
		UnityEngine.Debug.Log(TodayGetTimes);
		LastGetTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;

		// A claim number with no group grants nothing, yet the count, time and save still advance.
		if (OffLineRewardDic.ContainsKey(TodayGetTimes))
		{
			// A new list, so the bonus equipment added below is not added to the shared table
			// list.
			List<CommonRewardData> rewardList = new List<CommonRewardData>(OffLineRewardDic[TodayGetTimes]);

            //如果是最后一次，给紫色装备
		    if (TodayGetTimes == OffLineRewardDic.Count)
		    {
                // Integer division rounds the hero level down to a multiple of 5: level 23 gives
                // 20, and levels 0 to 4 give 0, which is raised to 1.
                int ItemLevel = (int)User.Me.CurHero.CurLevel / 5 * 5;
		        if (ItemLevel == 0) ItemLevel = 1;

                EquipInfo info = Singleton<EquipManager>.Instance.CreateEquipMatchCurHero(ItemLevel, EquipColor.Purple);
                CommonRewardData data = new CommonRewardData(CommonRewardType.Equip, info);
                rewardList.Add(data);
            }

			RewardHelper.GetReward(rewardList);

			RewardHelper.RewardFigureOut("离线奖励", rewardList);
			RewardHelper.ShowCommonRewardPopup(rewardList);
		}
		// Raised whenever a claim passes the time check, even if no rewards were granted.
		Singleton<MessageManager>.Instance.CastEvent("Data", "GetOfflineReward");
		Save();
	}
}
}
