/*
 * Makes random picks for rewards and the mystery store: a weighted diamond amount, a genius
 * fragment taken from GeniusManager, and an ordinary item chosen uniformly from a filtered view of
 * ItemManager's table.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 抽奖与神秘商店的随机物品。
    /// </summary>
    public static class EDRandomHelper
    {
        /// <summary>
        /// 抽到钻石时的数量：少量常见，大量稀有。
        /// </summary>
        static readonly int[] DiamondValues = { 20, 50, 100, 200 };
        /// <summary>
        /// Matches DiamondValues by index. The weights sum to 100, so 20 diamonds get weight 50 of
        /// 100 and 200 diamonds get weight 5.
        /// </summary>
        static readonly int[] DiamondWeights = { 50, 30, 15, 5 };

        public static int GetRandomDiamondReward()
        {
            List<RandomObject> list = new List<RandomObject>();
            for (int i = 0; i < DiamondValues.Length; i++)
            {
                // The amount itself is stored as the Id, so the drawn object's Id is the reward.
                list.Add(new RandomObject { Id = DiamondValues[i], Weight = DiamondWeights[i] });
            }
            return RandomHelper.GetRandomList(list, 1)[0].Id;
        }

        /// <summary>
        /// 随机一种天赋的碎片（按天赋表的权重）。
        /// </summary>
        public static GeniusInfo GetRandomGeniusFrag(RandomType type)
        {
            return Singleton<GeniusManager>.Instance.GetRandomGenius();
        }

        /// <summary>
        /// 随机一个普通道具：只从关卡掉落类（非副本专属）、非宝箱的道具里等概率抽；
        /// 神秘商店只卖有钻石标价的道具（价格 = 钻石价 × 数量）。
        /// </summary>
        public static ItemInfo GetrandomItem(RandomType type)
        {
            List<ItemInfo> list = new List<ItemInfo>();
            foreach (ItemInfo item in Singleton<ItemManager>.Instance.AllItemDic.Values)
            {
                if (item.FromType != ItemFromType.Normal || item.IsJewelBox)
                {
                    continue;
                }
                if (type == RandomType.Store && item.DiamondPrice <= 0)
                {
                    continue;
                }
                list.Add(item);
            }
            // Integer Random.Range excludes the upper bound, so every index of the filtered list
            // is equally likely.
            return list[UnityEngine.Random.Range(0, list.Count)];
        }
    }
}
