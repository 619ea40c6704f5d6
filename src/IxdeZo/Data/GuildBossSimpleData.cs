namespace IxdeZo.Data
{
    /// <summary>
    /// One guild boss: its remaining and total HP and whether it is defeated.
    /// </summary>
    public class GuildBossSimpleData
    {
        public int BossID;
        public float HPRemain;
        public float totalHP;
        public bool IsDefeated;
    }
}
