namespace IxdeZo.Data
{
    /// <summary>
    /// 道具使用类型 (ItemData.ThisItemType). The box kinds open into rewards; Normal is any
    /// other item.
    /// </summary>
    public enum ItemType
    {
        Normal,
        ChooseBox,
        JewelBox,
        JewelChooseBox
    }
}
