/*
 * A raw drop row; JewelDropInfo parses Type and uses ChanceInGroup as the weight.
 */
using System;

namespace IxdeZo.Data
{

    [Serializable]
    public class JewelDropData
    {

        public int GroupId;
        public string Type;
        public int RealId;
        public int RewardNum;
        public int ChanceInGroup;
    }
}
