/*
 * Serializable table row that maps the current bag capacity to the diamond cost of enlarging it.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 背包扩容表：当前容量对应的钻石消耗。
    /// </summary>
    [Serializable]
    public class EnlargeBagData
    {
        public int CurCapacity;

        public int DiamondCost;
    }
}
