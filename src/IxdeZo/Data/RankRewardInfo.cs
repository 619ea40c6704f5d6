/*
 * Turns one rank reward table row into display data, copying the rank range and building a reward
 * list with one entry.
 */
using System;
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 排行榜一档名次的奖励（排行界面显示用）。
    /// </summary>
    public class RankRewardInfo
    {
        public int ID { get; private set; }

        public int MinRank { get; private set; }

        public int MaxRank { get; private set; }

        public List<CommonRewardData> RewardList { get; private set; }

        public RankRewardInfo(RankRewardData data)
        {
            ID = data.ID;
            MinRank = data.MinRank;
            MaxRank = data.MaxRank;
            RewardList = new List<CommonRewardData>();
            // Enum.Parse matches RewardType against CommonRewardType member names case-sensitively
            // and throws on an unknown name.
            RewardList.Add(RewardHelper.GetCommonReward(
                (CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
        }
    }
}
