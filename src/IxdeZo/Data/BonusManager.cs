/*
 * Shared static ratios keyed by BonusEnum, both starting at 0. Any code can read or overwrite them
 * directly.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 经验和金币的额外加成（比例，0.2 即多 20%），击杀怪物、过关和地牢结算时乘上 (1 + 加成)。
    /// 每种加成都有一项，默认 0。
    /// </summary>
    public static class BonusManager
    {
        public static Dictionary<BonusEnum, float> BonusDic = new Dictionary<BonusEnum, float>
        {
            { BonusEnum.ExtraExp, 0f },
            { BonusEnum.ExtraGold, 0f }
        };
    }
}
