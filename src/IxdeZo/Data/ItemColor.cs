namespace IxdeZo.Data
{
    /// <summary>
    /// 道具颜色 (ItemData.IColor).
    /// No caller names a member; values read from tables or the server parse by number until
    /// names are added.
    /// </summary>
    public enum ItemColor
    {
    }
}
