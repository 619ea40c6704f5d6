/*
 * Opens popup windows through MMUIManager, passing their arguments as a hashtable that
 * MMUIHelper.Hash builds from alternating keys and values. Short messages fall back to the debug
 * log when the window table is absent, and the purchase helpers compose their text before routing
 * through ShowShortMessage or ShowNormalMessage.
 */
using System;
using System.Collections.Generic;
using FensaVel.UI;
using UnityEngine;

namespace IxdeZo.Data
{
    /// <summary>
    /// 提示工具：短提示（ShortPopUpWindow，约 1 秒后自动关闭）和确认框（NormalMessagePopup）。
    /// </summary>
    public static class MessageHelper
    {
        /// <summary>短提示，每条一行</summary>
        public static void ShowShortMessage(params string[] messages)
        {
            // 窗口表在数据包加载之后才有（例如数据包下载失败时），此前只能记日志
            if (Singleton<MMUIManager>.Instance.AllUIWindowInfo == null)
            {
                // Joined with spaces so that several messages stay on one log line.
                Debug.Log(string.Join(" ", messages));
                return;
            }
            Singleton<MMUIManager>.Instance.OpenWindow("ShortPopUpWindow", MMUIHelper.Hash("MessageList", new List<string>(messages)));
        }

        /// <summary>确认框：点“确定”执行 yesAction</summary>
        public static void ShowNormalMessage(string content, Action yesAction)
        {
            // Each key is followed by its value: content holds the text, and action_yes holds the
            // callback for the confirm button.
            Singleton<MMUIManager>.Instance.OpenWindow("NormalMessagePopup", MMUIHelper.Hash("content", content, "action_yes", yesAction));
        }

        /// <summary>确认框，“确定”按钮上的文字为 yesText</summary>
        public static void ShowNormalText(string content, string yesText, Action yesAction)
        {
            Singleton<MMUIManager>.Instance.OpenWindow("NormalMessagePopup", MMUIHelper.Hash("content", content, "yesText", yesText, "action_yes", yesAction));
        }

        /// <summary>今日购买次数已用完</summary>
        public static void ShowTimesUsedUpMessage(PurchaseTimesType type)
        {
            ShowShortMessage("今日购买次数已用完！");
        }

        /// <summary>购买次数确认：第 buyNum 次购买，花费 price 钻石，今天还可购买 leftNum 次</summary>
        public static void ShowPurchaseTimesMessage(PurchaseTimesType type, int buyNum, int leftNum, int price, Action yesAction)
        {
            // For buyNum 3, price 50 and leftNum 2, the text reads 第3次购买需要花费50钻石，今日还可购买2次，是否购买？
            string content = "第" + buyNum + "次购买需要花费" + price + "钻石，今日还可购买" + leftNum + "次，是否购买？";
            ShowNormalMessage(content, yesAction);
        }
    }
}
