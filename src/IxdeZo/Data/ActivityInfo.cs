/*
 * Declares two serializable rows of configuration values for diamond-priced rewards. The
 * SevenDayDiamondActivityInfo constructor reads each SevenDayActivity row and parses its type
 * strings into enums.
 */
using System;

namespace IxdeZo.Data
{
    [Serializable]
    public class PrivilegeDiamondData
    {
        public int GetTime;
        public int DiamondCost;
        public int Id;
        public int Weight;
        public string RewardType;
        public int RewardID;
        public int RewardNum;
    }
    [Serializable]
    public class SevenDayActivity
    {
        public int ID;
        public string ActivityName;
        public int Price;
        public string RewardType;
        public int RewardID;
        public int RewardNum;
        public string NeedType;
        public int NeededNum;
    }
}
