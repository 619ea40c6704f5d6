using FensaVel.UI;

namespace IxdeZo.UI
{
    /// <summary>
    /// 商店窗口。sourceWindowKey 记下打开商店的窗口，商店的返回按钮回到那里（为空则回城堡）。
    /// </summary>
    public class StoreWindowUI : MMUIBaseWindow
    {
        public static string sourceWindowKey = string.Empty;
    }
}
