/*
 * Stores a tip text through SetTips and shows it as a short message when the object is clicked.
 */
using UnityEngine;
using IxdeZo.Data;

namespace IxdeZo.UI
{
    /// <summary>
    /// 按钮提示：点击图标（月卡、转生等）时用短提示显示一段说明文字。
    /// </summary>
    public class ButtonTips : MonoBehaviour
    {
        string tips = string.Empty;

        public void SetTips(string text)
        {
            // Null becomes empty, so the Length check in OnClick cannot throw.
            tips = text ?? string.Empty;
        }

        /// <summary>
        /// NGUI 点击消息；没有设置说明时不提示。
        /// </summary>
        void OnClick()
        {
            if (tips.Length > 0)
            {
                MessageHelper.ShowShortMessage(tips);
            }
        }
    }
}
