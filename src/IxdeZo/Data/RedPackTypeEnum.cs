namespace IxdeZo.Data
{
    /// <summary>
    /// 红包类型 (SendRedPack / SendGuildRedPack argument): normal gives every opener the same
    /// share, lucky gives random shares.
    /// </summary>
    public enum RedPackTypeEnum
    {
        normal,
        lucky
    }
}
