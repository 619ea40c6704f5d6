/*
 * Part of the task base class covering the data key, reward claiming, data-string parsing and
 * copying a task definition from a template. ForceTo grants rewards only once, when the task is
 * complete. SetDataString guarantees that dataKeyArray is non-null. CopyTaskFrom clones definition
 * fields but no progress, sharing the key list and duplicating the reward list.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 任务基类的另一半：数据key、领取奖励与领取后的特殊状态。
    /// FinishTask 先读数据、判定完成，再 ForceTo 领奖，最后 UpdateSpecialTaskState。
    /// </summary>
    public partial class BaseTaskInfo
    {
        /// <summary>
        /// 已领取。子类直接写这个字段（读档、领取），IsReceived 读它。
        /// </summary>
        protected bool isReceived;

        /// <summary>
        /// 读取任务数值用的属性名（DataString 冒号后的部分）。
        /// </summary>
        public string DataKey { get; set; }

        /// <summary>
        /// 领取：完成且未领取时才发放奖励，先置已领取，所以重复调用不会重复发奖。
        /// </summary>
        protected virtual void ForceTo()
        {
            if (!IsCompleted || isReceived)
            {
                return;
            }
            // The flag is set before any reward is granted, so a second call stops at the check
            // above.
            isReceived = true;
            // With a null or empty reward list, the task is still marked received but nothing is
            // granted or shown.
            if (RewardList != null && RewardList.Count > 0)
            {
                RewardHelper.GetReward(RewardList);
                RewardHelper.RewardFigureOut("领取" + TaskSource, RewardList);
                RewardHelper.ShowCommonRewardPopup(RewardList);
            }
        }

        /// <summary>
        /// 领取后各类任务自己的后续处理（活跃度、成就进阶）。普通任务没有。
        /// </summary>
        protected virtual void UpdateSpecialTaskState()
        {
        }

        /// <summary>
        /// 设置 DataString（事件名，多个用 . 分隔:数据名）并拆出 dataKeyArray 与 DataKey。
        /// 没有事件名的任务也有一个空表，任务管理器会遍历它。
        /// </summary>
        protected void SetDataString(string dataString)
        {
            DataString = dataString;
            // A null string is stored as DataString but parsed as empty, so parsing never sees
            // null.
            GetdataKeystring(dataString ?? string.Empty);
            if (dataKeyArray == null)
            {
                dataKeyArray = new List<string>();
            }
        }

        /// <summary>
        /// 从模板复制任务的定义（不含进度）；奖励列表复制一份，模板以后加奖励不影响副本。
        /// </summary>
        protected void CopyTaskFrom(BaseTaskInfo template)
        {
            ID = template.ID;
            TaskSource = template.TaskSource;
            // The template's RewardList must not be null, because the List copy constructor throws
            // on null.
            RewardList = new List<CommonRewardData>(template.RewardList);
            TargetValue = template.TargetValue;
            TaskName = template.TaskName;
            TaskDescribe = template.TaskDescribe;
            TaskIconString = template.TaskIconString;
            TaskJumpKey = template.TaskJumpKey;
            TaskTypeKey = template.TaskTypeKey;
            Para2 = template.Para2;
            TaskDataType = template.TaskDataType;
            DataString = template.DataString;
            TheDataGetType = template.TheDataGetType;
            // Unlike RewardList, the key list is assigned by reference, so the copy and the
            // template share one list.
            dataKeyArray = template.dataKeyArray;
            DataKey = template.DataKey;
        }

        /// <summary>
        /// 副本任务读数的对象：副本管理器。
        /// </summary>
        public virtual object DungeonsEntry()
        {
            // Virtual, so a subclass can supply a different object to read its task value from.
            return Singleton<DungeonManager>.Instance;
        }
    }
}
