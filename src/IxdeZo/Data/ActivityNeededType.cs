namespace IxdeZo.Data
{
    /// <summary>
    /// Condition of a purchase activity reward.
    /// </summary>
    public enum ActivityNeededType
    {
        MonthCard,
        UltraCard,
        Privilege
    }
}
