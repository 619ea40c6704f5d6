namespace IxdeZo.Data
{
    /// <summary>
    /// Item ids of the jewel bags counted for the red dot (NewLogicManager casts them to int).
    /// 26 is the Bright jewel box of JewelDropManager; no caller gives the other ids, so they are
    /// chosen here and the item table has to use the same ids.
    /// </summary>
    public enum EquipSpecialItemId
    {
        SmallJewelBag = 26,
        AdvancedJewelBag = 27,
        MysteryJewelBagBlue = 34,
        MysteryJewelBagPurple = 35,
        MysteryJewelBagOrange = 36,
        MysteryJewelBagRed = 37,
        MysteryJewelBagYellow = 38
    }
}
