namespace IxdeZo.Data
{
    /// <summary>
    /// Kind of the next advancement stage: odd stages are upgrades, even stages rebirths.
    /// </summary>
    public enum UpgradeType
    {
        Upgrade,
        Reborn
    }
}
