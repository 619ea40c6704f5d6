using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 成就任务表的一行；ID 相同的行属于同一个成就任务。
    /// </summary>
    [Serializable]
    public class AchievementTaskData
    {
        public int ID;

        public string TaskName;

        public string TaskDescribe;

        public string TaskIconString;

        public string TaskJumpKey;

        /// <summary>
        /// 这一阶段的目标值；与上一行相同时这一行只是多一个奖励
        /// </summary>
        public int TargetValue;

        /// <summary>
        /// 刷新进度的事件名（多个用 . 分隔）:读数的属性名
        /// </summary>
        public string DataString;

        /// <summary>
        /// DataSource 的成员名
        /// </summary>
        public string TaskDataType;

        /// <summary>
        /// CommonRewardType 的成员名
        /// </summary>
        public string RewardType;

        public int RewardID;

        public int RewardNum;
    }
}
