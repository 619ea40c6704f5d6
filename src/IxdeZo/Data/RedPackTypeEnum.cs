namespace IxdeZo.Data
{
    /// <summary>
    /// 红包类型 (SendRedPack / SendGuildRedPack argument).
    /// No caller names a member.
    /// </summary>
    public enum RedPackTypeEnum
    {
    }
}
