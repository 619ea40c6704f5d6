/*
 * Holds one arena damage ranking row; the constructor copies the hero id, name, rank and damage
 * into public fields that stay writable afterwards.
 */
namespace IxdeZo.Data
{
    /// <summary>
    /// 竞技场伤害排行的一行 ("getPvpDamageRank").
    /// </summary>
    public class PvpDamageAccountInfo
    {
        public string HeroUUID;
        public string Name;
        public int PvpRank;
        public int PvpDamage;

        public PvpDamageAccountInfo(string heroUUID, string name, int pvpRank, int pvpDamage)
        {
            HeroUUID = heroUUID;
            Name = name;
            PvpRank = pvpRank;
            PvpDamage = pvpDamage;
        }
    }
}
