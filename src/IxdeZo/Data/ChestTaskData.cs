using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 宝箱任务表的一行；ID 相同的行属于同一个任务，每行带一个奖励。
    /// </summary>
    [Serializable]
    public class ChestTaskData
    {
        public int ID;

        /// <summary>
        /// CommonRewardType 的成员名
        /// </summary>
        public string RewardType;

        public int RewardNum;

        public string TaskName;

        public string TaskIconString;

        /// <summary>
        /// 需要的活跃度
        /// </summary>
        public int TargetValue;
    }
}
