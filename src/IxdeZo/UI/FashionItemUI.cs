/*
 * Fills a fashion slot's name label and icon from a FashionInfo, finding its children on the first
 * call.
 */
using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 时装格子：显示一件时装的名字与图标。
    /// </summary>
    public class FashionItemUI : MonoBehaviour
    {
        private UILabel label_name;
        private UISprite icon;

        public void SetFashionItemInfo(FashionInfo fashion)
        {
            // 子物体在第一次设置时查找。
            if (label_name == null && icon == null)
            {
                // If both children are missing, this lookup repeats on every call.
                label_name = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_name");
                icon = MMUIHelper.FindDeepChild<UISprite>(gameObject, "icon");
            }
            if (label_name != null)
            {
                label_name.text = fashion.FaName;
            }
            if (icon != null)
            {
                // The icon sprite is "fashion_" plus the id, so id 7 gives "fashion_7".
                icon.spriteName = "fashion_" + fashion.FasionId;
            }
        }
    }
}
