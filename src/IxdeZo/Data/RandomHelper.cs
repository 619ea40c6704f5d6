/*
 * Draws num items from a list by weight, with replacement, using Unity's random integer over the
 * sum of positive weights. getTList draws from a base-typed list and casts each pick to T.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 按权重随机：每次抽取的概率为 Weight / 总权重，抽 num 次（可重复抽到同一项）。
    /// 总权重为 0 时返回空列表。
    /// </summary>
    public static class RandomHelper
    {
        public static List<T> GetRandomList<T>(List<T> list, int num) where T : RandomObject
        {
            List<T> result = new List<T>();
            int totalWeight = 0;
            foreach (T item in list)
            {
                // Items with zero or negative weight count toward neither the total nor the draw.
                if (item.Weight > 0)
                {
                    totalWeight += item.Weight;
                }
            }
            if (totalWeight <= 0)
            {
                return result;
            }
            // A num of zero or less returns the empty list.
            for (int i = 0; i < num; i++)
            {
                // The int overload of Range excludes its upper bound, so value lies in 0..total-1.
                // For weights 3, 0 and 5 the total is 8. A value of 4 is not below 3, so it drops
                // to 1, the zero item is skipped, and 1 < 5 picks the third item.
                int value = UnityEngine.Random.Range(0, totalWeight);
                foreach (T item in list)
                {
                    if (item.Weight <= 0)
                    {
                        continue;
                    }
                    if (value < item.Weight)
                    {
                        result.Add(item);
                        break;
                    }
                    value -= item.Weight;
                }
            }
            return result;
        }

        public static List<T> getTList<T>(List<RandomObject> list, int num) where T : RandomObject
        {
            // The cast throws InvalidCastException if a picked item is not a T.
            return GetRandomList(list, num).ConvertAll(item => (T)item);
        }
    }
}
