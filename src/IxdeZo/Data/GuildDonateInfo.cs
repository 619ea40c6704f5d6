using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 公会捐赠信息: today's donation log, the player's donation level today and the donations
    /// left.
    /// </summary>
    public class GuildDonateInfo
    {
        public List<GuildDonateLogData> DonateLogDataList = new List<GuildDonateLogData>();
        public int MyDonateLevelToday;
        public int RemainChance;
    }
}
