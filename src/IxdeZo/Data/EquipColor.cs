namespace IxdeZo.Data
{
    /// <summary>
    /// 装备品质颜色. Values 1-5 are the colour ids of the stage drop table (EDDropManager
    /// casts them).
    /// </summary>
    public enum EquipColor
    {
        White = 1,
        Green = 2,
        Blue = 3,
        Purple = 4,
        Gold = 5
    }
}
