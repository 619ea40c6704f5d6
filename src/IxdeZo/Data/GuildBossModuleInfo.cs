using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 公会boss信息 from "guildBossData": the bosses, the guild ranking, the player's chances,
    /// encouragements and damage.
    /// </summary>
    public class GuildBossModuleInfo
    {
        public List<GuildBossSimpleData> GuildBossDataList = new List<GuildBossSimpleData>();
        public List<GuildBossGuildRankShowData> GuildRankDataList = new List<GuildBossGuildRankShowData>();
        public int ChallengeChanceRemain;
        public int EncourageCount;
        public bool IsGuildBossFightAvailable;
        /// <summary>
        /// 本公会总伤害
        /// </summary>
        public double MyGuildTotalDamage;
        /// <summary>
        /// 玩家自己的总伤害
        /// </summary>
        public double TotalDamage;
    }
}
