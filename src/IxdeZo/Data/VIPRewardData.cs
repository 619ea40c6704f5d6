/*
 * Serializable row linking a VIP level to one reward's type, ID and count.
 */
namespace IxdeZo.Data
{
    [System.Serializable]
    public class VIPRewardData
    {
        public int VIPID;

        public string RewardType;

        public int RewardID;

        public int RewardNum;
    }
}
