/*
 * Kinds of guild task. GuildTaskInfo parses GuildTaskData.TaskType against these names, so the
 * table text must match them exactly.
 */
namespace IxdeZo.Data
{
    /// <summary>
    /// 公会任务类型.
    /// </summary>
    public enum GuildTaskType
    {
        KillMonster,
        ChallengeGuildBoss,
        Donate,
        GeniusSend,
        TeamSecret,
        FastFight,
        Melten
    }
}
