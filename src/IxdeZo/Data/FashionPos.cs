namespace IxdeZo.Data
{
    /// <summary>
    /// 时装部位. Values 1-6: DressStoreManager and GuildBossInfo cast slot numbers to it.
    /// </summary>
    public enum FashionPos
    {
        Helmet = 1,
        Mask = 2,
        Bracer = 3,
        Weapon = 4,
        Belt = 5,
        Wing = 6
    }
}
