/*
 * Plain serializable record for one genius table row, with no behaviour of its own. Prices,
 * weights, levels and stage numbers are stored exactly as given. The text fields keep names and
 * comma-separated lists as strings for other code to interpret.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 天赋表的一行；NameType、GeniusOccupationType 是枚举成员名，SourcesString 是逗号分隔的来源名。
    /// </summary>
    [Serializable]
    public class GeniusData
    {
        public int ID;

        public string NameString;

        public string NameType;

        public string GeniusOccupationType;

        public float EffectValue;

        public float DevelopValue;

        public int QualityLevel;

        public int InitLevel;

        public string EffectString;

        public int GoldPrice;

        public int DiamondPrice;

        public int ChangeFragNum;

        public int Weight;

        public string CommonDescribe;

        public int FirstOccurStage;

        public string SourcesString;

        public int RequestNum;

        public int GiftNum;

        public int GuildGoldGet;
    }
}
