using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 每日任务表（LocalData.DailyTaskDataList）的一行；ID 相同的行属于同一个任务，每行带一个奖励。
    /// </summary>
    [Serializable]
    public class DailyTaskData
    {
        public int ID;

        /// <summary>
        /// CommonRewardType 的成员名
        /// </summary>
        public string RewardType;

        public int RewardNum;

        public string TaskName;

        public string TaskDescribe;

        public string TaskIconString;

        public string TaskJumpKey;

        public int TargetValue;

        /// <summary>
        /// 计数的事件名（多个用 . 分隔）:数据名
        /// </summary>
        public string DataString;

        /// <summary>
        /// 领取后增加的活跃度
        /// </summary>
        public int LivenessNum;
    }
}
