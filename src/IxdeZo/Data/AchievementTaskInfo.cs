/*
 * Builds a multi-stage achievement from table rows and tracks its progress. The constructor takes
 * one row, and AddAchievementTaskInfo adds further rows. SetStage copies the current stage's
 * target, rewards and texts into the base task fields and recomputes completion. Progress arrives
 * through GetData, and saving and loading go through AchievementTaskSaveData. After a reward is
 * received, UpdateSpecialTaskState moves to the next stage. GetCopy returns a new instance at
 * stage 0; its per-stage reward lists are the same list objects as the template's, not copies.
 */
using System;
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 成就任务：同一 ID 的各行是它的各个阶段（目标值递增），目标值相同的行是同一阶段的多个奖励。
    /// 进度是长期数值（事件带来的新值，或从数据来源按 DataKey 读出），领取后进入下一阶段，最后一阶段领取后保持已领取。
    /// </summary>
    public class AchievementTaskInfo : BaseTaskInfo
    {
        /// <summary>
        /// 当前阶段（从 0 开始）
        /// </summary>
        public int Stage { get; private set; }

        /// <summary>
        /// The three lists are parallel: index i holds stage i's target, its rewards, and the row
        /// whose texts it shows.
        /// </summary>
        private readonly List<int> stageTargets = new List<int>();
        private readonly List<List<CommonRewardData>> stageRewards = new List<List<CommonRewardData>>();
        private readonly List<AchievementTaskData> stageRows = new List<AchievementTaskData>();

        public AchievementTaskInfo(AchievementTaskData data)
        {
            ID = data.ID;
            TaskSource = "成就任务";
            TaskJumpKey = data.TaskJumpKey;
            if (!string.IsNullOrEmpty(data.TaskDataType))
            {
                // Enum.Parse throws if the name does not match a DataSource member.
                TaskDataType = (DataSource)Enum.Parse(typeof(DataSource), data.TaskDataType);
            }
            SetDataString(data.DataString);
            AddAchievementTaskInfo(data);
            SetStage(0);
        }

        private AchievementTaskInfo(AchievementTaskInfo template)
        {
            CopyTaskFrom(template);
            stageTargets.AddRange(template.stageTargets);
            stageRewards.AddRange(template.stageRewards);
            stageRows.AddRange(template.stageRows);
            SetStage(0);
        }

        /// <summary>
        /// 加一行：目标值与最后一个阶段相同时只多一个奖励，否则是新的阶段。
        /// </summary>
        public void AddAchievementTaskInfo(AchievementTaskData data)
        {
            CommonRewardData reward = RewardHelper.GetCommonReward(
                (CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum);
            int last = stageTargets.Count - 1;
            // Rows are compared only against the last stage, so targets must arrive in order.
            // Targets 10, 10, 50 give two stages, the first with two rewards, while 10, 50, 10
            // give three stages.
            if (last >= 0 && stageTargets[last] == data.TargetValue)
            {
                stageRewards[last].Add(reward);
                return;
            }
            stageTargets.Add(data.TargetValue);
            stageRewards.Add(new List<CommonRewardData> { reward });
            stageRows.Add(data);
        }

        private void SetStage(int stage)
        {
            // The stage is clamped to the known stages, so a saved stage 7 on a three-stage task
            // loads as stage 2, and -1 loads as 0.
            Stage = Math.Max(0, Math.Min(stage, stageTargets.Count - 1));
            TargetValue = stageTargets[Stage];
            RewardList = stageRewards[Stage];
            TaskName = stageRows[Stage].TaskName;
            TaskDescribe = stageRows[Stage].TaskDescribe;
            TaskIconString = stageRows[Stage].TaskIconString;
            // Completion is recomputed against the new target, so moving to a higher stage can
            // leave the task incomplete with the same progress.
            IsCompleted = CurrentValue >= TargetValue;
        }

        public AchievementTaskInfo GetCopy()
        {
            return new AchievementTaskInfo(this);
        }

        public AchievementTaskSaveData GetSaveData()
        {
            return new AchievementTaskSaveData
            {
                ID = ID,
                Stage = Stage,
                CurrentValue = CurrentValue,
                IsReceived = IsReceived
            };
        }

        public void LoadSaveData(AchievementTaskSaveData data)
        {
            // Progress is set before the stage so that SetStage computes completion from the
            // loaded value. The received flag is restored last because SetStage does not touch it.
            CurrentValue = data.CurrentValue;
            SetStage(data.Stage);
            isReceived = data.IsReceived;
        }

        /// <summary>
        /// 带新值的事件直接取值；不带值（null）时从数据来源重读，来源里没有这个数据就保持原进度。
        /// 新完成时通知任务管理器保存。
        /// </summary>
        public override void GetData(object value, string key)
        {
            // Completion is sampled before the refresh, so only a change from incomplete to
            // complete raises the new-finish flag.
            bool wasCompleted = IsCompleted;
            if (value == null)
            {
                TaskDataHelper.SetRefreshTaskValue(this);
            }
            else
            {
                RefreshData(TaskDataHelper.GetDataByPropertyName(value, DataKey));
            }
            if (IsCompleted && !wasCompleted && !isReceived)
            {
                Singleton<EDTaskManager>.Instance.NewFinishTask = true;
            }
        }

        /// <summary>
        /// 领取后进入下一阶段；已是最后阶段则保持已领取。
        /// </summary>
        protected override void UpdateSpecialTaskState()
        {
            // Receiving on the last stage leaves isReceived true. On earlier stages the flag is
            // cleared, and current progress may already meet the next stage's target.
            if (isReceived && Stage < stageTargets.Count - 1)
            {
                isReceived = false;
                SetStage(Stage + 1);
            }
        }
    }
}
