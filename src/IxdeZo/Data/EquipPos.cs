namespace IxdeZo.Data
{
    /// <summary>
    /// 装备部位. Table and save data hold these names.
    /// </summary>
    public enum EquipPos
    {
        Helmet,
        Armour,
        Weapon,
        OHWeapon,
        Glove,
        Boots,
        Necklace,
        Ring
    }
}
