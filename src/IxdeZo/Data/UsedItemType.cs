namespace IxdeZo.Data
{
    /// <summary>
    /// Currency a price is paid in (RewardHelper.IsCostAvailable).
    /// </summary>
    public enum UsedItemType
    {
        Gold,
        Diamond,
        Friend,
        Fashion,
        GuildGold,
        PetCoin
    }
}
