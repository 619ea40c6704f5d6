namespace FensaVel.UI
{
    /// <summary>
    /// LoopScrollView 一行的显示对象。
    /// </summary>
    public class LoopItemObject
    {
    }
}
