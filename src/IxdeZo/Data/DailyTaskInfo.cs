/*
 * Holds daily task state, built from a table row, from save data via the same-ID template in
 * EDTaskManager.AllDailyTaskInfo, or as a copy of a template. Matching events raise CurrentValue
 * by one through GetData. FinishTask adds LivenessNum to EDTaskManager.TotalLiveness only when the
 * task changes to received. Save data keeps the ID, the progress and the received flag.
 */
using System;
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 每日任务：当天发生一次它的事件（dataKeyArray 里的 key）进度加 1，到目标后可领取，领取增加活跃度。
    /// 每天由 EDTaskManager 从模板重新复制。
    /// </summary>
    public class DailyTaskInfo : BaseTaskInfo
    {
        /// <summary>
        /// 领取后增加的活跃度
        /// </summary>
        public int LivenessNum { get; private set; }

        public DailyTaskInfo(DailyTaskData data)
        {
            ID = data.ID;
            TaskSource = "每日任务";
            TaskName = data.TaskName;
            TaskDescribe = data.TaskDescribe;
            TaskIconString = data.TaskIconString;
            TaskJumpKey = data.TaskJumpKey;
            TargetValue = data.TargetValue;
            LivenessNum = data.LivenessNum;
            SetDataString(data.DataString);
            RewardList = new List<CommonRewardData>();
            // Each row carries one reward. Enum.Parse throws on a name that is not a
            // CommonRewardType member.
            RewardList.Add(RewardHelper.GetCommonReward(
                (CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.ID, data.RewardNum));
        }

        /// <summary>
        /// 从存档恢复：定义取自同 ID 的模板，进度与领取状态取自存档。
        /// </summary>
        public DailyTaskInfo(DailyTaskSaveData data)
        {
            DailyTaskInfo template = Singleton<EDTaskManager>.Instance.AllDailyTaskInfo.Find(t => t.ID == data.ID);
            if (template != null)
            {
                CopyTaskFrom(template);
                LivenessNum = template.LivenessNum;
            }
            else
            {
                ID = data.ID;
                TaskSource = "每日任务";
                RewardList = new List<CommonRewardData>();
                // Without a template the key list is empty, so GetData ignores every event for
                // this task.
                dataKeyArray = new List<string>();
            }
            CurrentValue = data.CurerntValue;
            // Completion is not saved; it is worked out again from the saved progress.
            IsCompleted = CurrentValue >= TargetValue;
            isReceived = data.IsReceived;
        }

        private DailyTaskInfo(DailyTaskInfo template)
        {
            CopyTaskFrom(template);
            // LivenessNum has a private setter on this class, so CopyTaskFrom in the base class
            // cannot set it, and it is copied here.
            LivenessNum = template.LivenessNum;
        }

        /// <summary>
        /// 新的一天用的副本：进度清零、未领取。
        /// </summary>
        public DailyTaskInfo GetCopy()
        {
            return new DailyTaskInfo(this);
        }

        public DailyTaskSaveData GetDailyTaskSaveData()
        {
            return new DailyTaskSaveData
            {
                ID = ID,
                CurerntValue = CurrentValue,
                IsReceived = IsReceived
            };
        }

        /// <summary>
        /// 事件计数：只认自己的事件名；完成或领取后不再增加。新完成时通知任务管理器保存。
        /// </summary>
        public override void GetData(object value, string key)
        {
            // The value argument is never read, and each accepted event adds exactly one to the
            // progress.
            if (isReceived || IsCompleted || dataKeyArray == null || !dataKeyArray.Contains(key))
            {
                return;
            }
            RefreshData(CurrentValue + 1);
            if (IsCompleted)
            {
                // Flags EDTaskManager only on the event that completes the task, because later
                // events return early above.
                Singleton<EDTaskManager>.Instance.NewFinishTask = true;
            }
        }

        /// <summary>
        /// 领取：进度已由事件累计，不再重读；刚领取到时加活跃度。
        /// </summary>
        public override void FinishTask()
        {
            // Saved before ForceTo, so liveness is added only on the call that actually changes
            // the task to received, not on repeated calls.
            bool wasReceived = isReceived;
            IsCompleted = CurrentValue >= TargetValue;
            ForceTo();
            if (!wasReceived && isReceived)
            {
                UpdateSpecialTaskState();
            }
        }

        protected override void UpdateSpecialTaskState()
        {
            Singleton<EDTaskManager>.Instance.TotalLiveness += LivenessNum;
        }
    }
}
