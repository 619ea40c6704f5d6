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
    }
}
