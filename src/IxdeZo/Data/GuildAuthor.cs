namespace IxdeZo.Data
{
    /// <summary>
    /// 公会成员权限 (GuildData, GuildDataManager): the leader (会长), a vice leader (副会长,
    /// promoted by "authorImprove") or a plain member.
    /// </summary>
    public enum GuildAuthor
    {
        Leader,
        ViceLeader,
        Member
    }
}
