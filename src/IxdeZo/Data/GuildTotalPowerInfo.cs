using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 公会总战力排行的一行 ("getGuildTotalPowerRank"), read from the reply JSON by field name;
    /// no field is read in C#.
    /// </summary>
    [Serializable]
    public class GuildTotalPowerInfo
    {
    }
}
