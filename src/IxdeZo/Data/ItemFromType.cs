namespace IxdeZo.Data
{
    /// <summary>
    /// 获得道具的类型 (ItemData.ItemFromType): dropped by bosses of normal stages, or of the
    /// dungeon given by FromDungeonId.
    /// </summary>
    public enum ItemFromType
    {
        Normal,
        Dungeon
    }
}
