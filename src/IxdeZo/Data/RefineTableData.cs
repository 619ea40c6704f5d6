/*
 * Serializable rows for refinement gold costs and rank-up costs, plus RefineRankUpInfo, which
 * turns a rank-up row into a gold cost and an item-to-count map.
 */
using System;
using XLua;
using System.Collections.Generic;

namespace IxdeZo.Data
{
    [Serializable]
    public class RefineGoldCostData
    {
        public int Level;

        public int Gold;
    }

    [Serializable]
    public class RefineRankUpCostData
    {
        public int RankLevel;

        public int Gold;

        public string ExtraCost;
    }

    public class RefineRankUpInfo
    {
        public RefineRankUpInfo(RefineRankUpCostData costData)
        {
            this.RankLevel = costData.RankLevel;
            this.GoldCost = costData.Gold;
            // ExtraCost holds comma-separated id#count pairs, so "5#2,7#1" gives two entries; an
            // empty string or a pair without '#' makes parsing throw, and every id must already be
            // in ItemManager's AllItemDic.
            string[] array = costData.ExtraCost.Split(new char[]
            {
                ','
            });
            for (int i = 0; i < array.Length; i++)
            {
                string[] array2 = array[i].Split(new char[]
                {
                    '#'
                });
                int indexKey = int.Parse(array2[0]);
                int value = int.Parse(array2[1]);
                this.ExtraCostList.Add(Singleton<ItemManager>.Instance.AllItemDic[indexKey], value);
            }
        }

        public int RankLevel;

        public int GoldCost;

        public Dictionary<ItemInfo, int> ExtraCostList = new Dictionary<ItemInfo, int>();
    }
}
