/*
 * Opens the store window by redrawing its genius and dress pages once. sourceWindowKey is static,
 * so it is shared by every store window.
 */
using System.Collections;
using FensaVel.UI;

namespace IxdeZo.UI
{
    /// <summary>
    /// 商店窗口：天赋页（银、金抽奖）与时装页。sourceWindowKey 记下打开商店的窗口，商店的返回按钮回到那里（为空则回城堡）。
    /// </summary>
    public class StoreWindowUI : MMUIBaseWindow
    {
        public static string sourceWindowKey = string.Empty;

        /// <summary>
        /// 两页只在数据消息到来时重画，打开时先画一次；时装格子的购买按钮也在这时接上。
        /// </summary>
        public override void OnWindowOpen(Hashtable hash, MMUIWindowInfo windowInfoData)
        {
            base.OnWindowOpen(hash, windowInfoData);
            // Both pages must exist under these child names, because the lookups are dereferenced
            // directly.
            MMUIHelper.FindDeepChild<StoreGeniusPageUI>(gameObject, "geniusPage").RefreshUI();
            MMUIHelper.FindDeepChild<DressStorePageUI>(gameObject, "dressPage").RefreshUI();
        }
    }
}
