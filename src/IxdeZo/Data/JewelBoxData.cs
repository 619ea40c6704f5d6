/*
 * One jewel box row, selected by hero type, upgrade level, hero level and box type.
 */
using System;

namespace IxdeZo.Data
{

    [Serializable]
    public class JewelBoxData
    {

        public string HeroType;
        public int UpgradeLevel;
        public int HeroLevel;
        public int JewelNum;
        public int JewelGroupId;
        public string BoxType;
    }
}
