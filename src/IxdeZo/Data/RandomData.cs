/*
 * Serializable table row that gives one reward type a weight in each of the four silver and gold
 * draws.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 抽奖随机表（LocalData.AllRandomDataList）的一行：奖励类型(CommonRewardType 的数值)在各种抽奖里的权重。
    /// </summary>
    [Serializable]
    public class RandomData
    {
        public int ThisRandomType;

        public int GoldOnce;

        public int GoldTence;

        public int SilverOnce;

        public int SilverTence;
    }
}
