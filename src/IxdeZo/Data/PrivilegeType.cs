namespace IxdeZo.Data
{
    /// <summary>
    /// Card privilege of the player.
    /// </summary>
    public enum PrivilegeType
    {
        Normal,
        MonthCard,
        UltraCard
    }
}
