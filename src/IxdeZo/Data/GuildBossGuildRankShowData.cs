namespace IxdeZo.Data
{
    /// <summary>
    /// One guild in the guild boss damage ranking.
    /// </summary>
    public class GuildBossGuildRankShowData
    {
        public int GuildRank;
        public string GuildName;
        public int GuildIconID;
        public int GuildLevel;
        public int TotalPower;
        public double TotalDMG;
    }
}
