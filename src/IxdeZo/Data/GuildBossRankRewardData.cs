/*
 * Serializable row pairing an ID and a rank kept as text with two reward slots, each a type
 * string, a count and an ID.
 */
using UnityEngine;
using FensaVel;
using LitJson;

namespace IxdeZo.Data
{
    [System.Serializable]
    public class GuildBossRankRewardData
    {
        public int ID;
        public string Rank;
        public string RewardType1;
        public int RewardNum1;
        public int RewardID1;
        public string RewardType2;
        public int RewardNum2;
        public int RewardID2;
    }
}
