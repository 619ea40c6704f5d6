/*
 * Serializable records for fashion items and their saved ids, plus a small reward descriptor built
 * from a reward id.
 */
using System;

namespace IxdeZo.Data
{
    [Serializable]
    public class FashionData
    {
        public int FashionId;

        public string MatchedType;

        public int PosId;

        public int RewardId;

        public string Des;

        public string FaName;

        public int Price;

        public int Weight;

        public string BonusData;

        public string FaPosition;
    }

    [Serializable]
    public class FashionSaveData
    {
        public int FashionId;
    }

    public class FashionRewardClass
    {
        public FashionRewardClass(int rewardId)
        {
            this.RewardId = rewardId;
        }

        public int RewardId;

        /// <summary>
        /// Every instance is tagged as a fashion reward unless this field is reassigned.
        /// </summary>
        public CommonRewardType RewardType = CommonRewardType.Fashion;
    }
}
