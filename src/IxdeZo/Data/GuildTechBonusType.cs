namespace IxdeZo.Data
{
    /// <summary>
    /// 公会科技加成类型.
    /// </summary>
    public enum GuildTechBonusType
    {
        HP,
        Damage
    }
}
