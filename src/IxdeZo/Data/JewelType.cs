namespace IxdeZo.Data
{
    /// <summary>
    /// 宝石类型. Common and Super are jewel kinds (Super sorts first); Bright and Dark are the
    /// jewel box kinds matched by name against JewelBoxData.BoxType.
    /// </summary>
    public enum JewelType
    {
        Common,
        Super,
        Bright,
        Dark
    }
}
