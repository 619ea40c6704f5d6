namespace FensaVel.UI
{
    /// <summary>
    /// LoopScrollView 一行的数据。
    /// </summary>
    public class LoopItemData
    {
    }
}
