namespace FensaVel.UI
{
    /// <summary>
    /// 窗口类型（UIWindowData.WindowType 的值）。
    /// </summary>
    public enum UIWindowType
    {
        // 普通窗口，打开时关闭其他普通窗口
        Normal,
        // 固定窗口
        Fixed,
        // 弹出窗口
        PopUp
    }
}
