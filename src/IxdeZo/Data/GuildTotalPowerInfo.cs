using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 公会总战力排行的一行 ("getGuildTotalPowerRank"), read from the reply JSON by field name, so
    /// the fields carry the server's names.
    /// </summary>
    [Serializable]
    public class GuildTotalPowerInfo
    {
        public int guildID;
        public string guildName;
        public int guildIconID;
        public int guildLevel;
        public int guildRank;
        public int guildTotalPower;
    }
}
