namespace IxdeZo.Data
{
    /// <summary>
    /// 公会成员权限 (guildAuthor / MemberAuthor from the server).
    /// No caller names a member; values read from tables or the server parse by number until
    /// names are added.
    /// </summary>
    public enum GuildAuthor
    {
    }
}
