using System;
using IxdeZo.Data;
using LitJson;
using UnityEngine;
using static IxdeZo.Tests.Account.AccountGame;

namespace IxdeZo.Tests.Stores
{
    /// <summary>The server's messages as the game receives them, and real-money purchases.</summary>
    static class ShopGame
    {
        /// <summary>Runs frames until the server's answer of that name has reached the game; returns it.</summary>
        public static JsonData Reply(string eventName, Action send)
        {
            JsonData reply = null;
            ServerManager.OnServerMessageDelegate listener = (key, data) =>
            {
                if (key == eventName)
                {
                    reply = data;
                }
            };
            ServerManager.Instance.OnServerMessageEvent += listener;
            try
            {
                send();
                Until(() => reply != null);
            }
            finally
            {
                ServerManager.Instance.OnServerMessageEvent -= listener;
            }
            return reply;
        }

        /// <summary>
        /// A real-money purchase as a player makes it: the order through the channel SDK (U8), the
        /// channel's payment notice to the server when paid, then (unless the game is gone by then)
        /// the SDK's message to the game. Returns the order the SDK was asked to pay.
        /// </summary>
        public static string PayFor(string productId, bool paid = true, bool message = true)
        {
            MMSDKBrige bridge = MonoSingleton<MMSDKBrige>.Instance;
            bridge.AndroidSdkType = MMSDKBrige.AndroidSDKType.U8;
            U8PayParams order = null;
            U8SDKInterface.TestPayResult = p => order = p;
            try
            {
                PurchaseBaseInfo product = SDKPayMentManager.Instance.AllPurchaseList[productId];
                SDKPayMentManager.Instance.StartPurchase(product);
                Player.RunFrames(5);
                if (order == null)
                {
                    // SendMsgToSDK reaches the bridge only in an Android build (UNITY_ANDROID).
                    bridge.Purchase(product.ProductID, string.Empty, product.ProductName, product.ProductDescribe, product.Price);
                }
                Until(() => order != null);
            }
            finally
            {
                U8SDKInterface.TestPayResult = null;
            }
            if (paid)
            {
                World.ConfirmPayment(order.orderID);
            }
            if (message)
            {
                bridge.gameObject.SendMessage("PurchaseResult", "{\"ProductID\":\"" + productId + "\"}");
            }
            return order.orderID;
        }
    }
}
