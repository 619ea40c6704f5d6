using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 排行奖励表（战力排行、竞技场伤害排行）的一行；RankRewardInfo 由它构造。
    /// 名次 MinRank 到 MaxRank（含）得到这一份奖励。
    /// </summary>
    [Serializable]
    public class RankRewardData
    {
        public int ID;

        public int MinRank;

        public int MaxRank;

        /// <summary>
        /// CommonRewardType 的成员名
        /// </summary>
        public string RewardType;

        public int RewardID;

        public int RewardNum;
    }
}
