using System.Collections;
using FensaVel.UI;

namespace IxdeZo.UI
{
    /// <summary>
    /// 商店窗口。sourceWindowKey 记下打开商店的窗口，商店的返回按钮回到那里（为空则回城堡）。
    /// </summary>
    public class StoreWindowUI : MMUIBaseWindow
    {
        public static string sourceWindowKey = string.Empty;

        /// <summary>
        /// 打开时参数表里带 "sourceWindowKey" 的，记下来源窗口。
        /// </summary>
        public override void OnWindowOpen(Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);
            if (hash != null && hash.ContainsKey("sourceWindowKey"))
            {
                sourceWindowKey = (string)hash["sourceWindowKey"];
            }
        }
    }
}
