/*
 * Creates the warning view the first time Show is called and reuses it afterwards. Retry hides the
 * view and restarts the asset-bundle update, which can call Show again if that attempt fails too.
 */
using FensaVel.UI;
using UnityEngine;

namespace IxdeZo.AB
{
    /// <summary>
    /// 取服务器数据包清单多次失败后的网络提示。此时窗口表还没有加载，所以它自己从
    /// Resources 实例化界面（挂在 UIRoot 下）；点“重试”重新检查数据包更新。
    /// </summary>
    public class NetworkWarning : MonoSingleton<NetworkWarning>
    {
        private const string ViewPath = "NewResource/Prefab/Common/NetworkWarning";

        private GameObject view;

        public void Show()
        {
            if (view == null)
            {
                // Instantiation happens only on the first Show; later calls just reactivate the
                // view.
                view = (GameObject)Object.Instantiate(Resources.Load(ViewPath));
                view.name = "NetworkWarning";
                view.transform.SetParent(MMUIManager.UIRoot);
                MMUIHelper.FindDeepChild<UILabel>(view, "label_content").text = "网络连接失败，请检查网络后重试";
                // Assigning onClick replaces any handler already on the button.
                UIEventListener.Get(MMUIHelper.FindDeepChild(view, "btn_retry").gameObject).onClick = Retry;
            }
            view.SetActive(true);
        }

        private void Retry(GameObject button)
        {
            view.SetActive(false);
            // The view is hidden before the update restarts.
            Singleton<AssetBundleManager>.Instance.UpdateAssetBundle();
        }
    }
}
