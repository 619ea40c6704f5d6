namespace IxdeZo.Data
{
    /// <summary>
    /// 公会日志的行为 (GuildCommonLogData.Action, the server's "action" name).
    /// </summary>
    public enum GuildCommonAction
    {
        Create,
        Join,
        Leave,
        Kicked,
        ChangeLeader,
        Improve,
        Demote,
        Donate,
        LevelUp
    }
}
