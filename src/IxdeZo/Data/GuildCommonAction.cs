namespace IxdeZo.Data
{
    /// <summary>
    /// 公会日志行为 (action of a guild log entry).
    /// No caller names a member; values read from tables or the server parse by number until
    /// names are added.
    /// </summary>
    public enum GuildCommonAction
    {
    }
}
