namespace IxdeZo.Data
{
    /// <summary>
    /// 奖励类型. CommonRewardData sorts by this value; AllRandomData rows give it as a number.
    /// </summary>
    public enum CommonRewardType
    {
        Gold,
        Diamond,
        Item,
        Equip,
        Pet,
        PetFrag,
        Genius,
        GeniusFrag,
        Fashion,
        FashionReward,
        Jewel,
        Honour,
        GuildGold,
        Melten,
        VipValue
    }
}
