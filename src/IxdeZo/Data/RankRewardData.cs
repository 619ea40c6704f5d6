using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 排行奖励表（战力排行、竞技场伤害排行）的一行；RankRewardInfo 由它构造。
    /// </summary>
    [Serializable]
    public class RankRewardData
    {
    }
}
