/*
 * Serializable record of seven integer counters with no logic of its own. Genius sending is
 * counted separately for blue, purple and gold quality.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 公会任务计数存储数据: GuildTaskManager's daily counters ("GuildCommonData", server
    /// "guildTaskCommonData").
    /// </summary>
    [Serializable]
    public class GuildTaskCommonSaveData
    {
        public int monsterKillNum;
        public int guildBossChallengeTimes;
        public int blueGeniusTimes;
        public int purpleGeniusTimes;
        public int goldGeniusTimes;
        public int fastFightTimes;
        public int meltenTimes;
    }
}
