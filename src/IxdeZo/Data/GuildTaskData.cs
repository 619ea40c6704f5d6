using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 公会任务表（LocalData.GuildTaskDataList）的一行；GuildTaskInfo 由它构造。
    /// </summary>
    [Serializable]
    public class GuildTaskData
    {
        public int ID;

        public string TaskName;

        public string TaskDescribe;

        public string TaskIconString;

        public string TaskJumpKey;

        /// <summary>
        /// GuildTaskType 的成员名
        /// </summary>
        public string TaskType;

        /// <summary>
        /// 任务参数：捐献档位 1/2/3、赠送天赋的品质 1/2/3、组队秘境的 ID
        /// </summary>
        public int Para2;

        public int TargetValue;

        /// <summary>
        /// 星级 1~3
        /// </summary>
        public int Level;

        /// <summary>
        /// 随机抽取的权重，0 表示不会被抽到
        /// </summary>
        public int Weight;

        /// <summary>
        /// 刷新进度的事件名（多个用 . 分隔）:数据名
        /// </summary>
        public string DataString;

        /// <summary>
        /// 奖励：CommonRewardType 的成员名、ID（物品等）与数量；第二个奖励类型为空时没有
        /// </summary>
        public string RewardType;
        public int RewardID;
        public int RewardNum;
        public string RewardType2;
        public int RewardID2;
        public int RewardNum2;
    }
}
