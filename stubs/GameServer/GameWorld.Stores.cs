// Stand-in for the game server's payment part: the products (PurchaseDiamondList, the cards a setting), the orders the
// channel SDKs are given, the channel's payment notice (ConfirmPayment, the only way an order
// becomes paid: the billing stand-ins never pay by themselves) which delivers the order at once
// (purchase count, VIP money and level, card, and the diamonds in a purchase mail the client
// claims), the "buy" that tells the client about one delivered order, the month and ultra cards
// with their daily claim.
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace GameServer
{
    public partial class GameWorld
    {
        // ---------------------------------------------------------------- orders

        /// <summary>
        /// An order for one product of the connection's hero. Refused when the hero is not the one
        /// playing, the product is unknown, or the price asked is not the product's price.
        /// </summary>
        [Request("getOrderID"), Request("getMiOrderID"), Request("getQuickSDKOrderID"), Request("getIxviVexOrderID"), Request("getIOSOrderID")]
        JsonData NewOrder(Session session, JsonData data)
        {
            string productId = Text(data, "productID");
            if (session.HeroUUID == null || Text(data, "roleID") != session.HeroUUID)
            {
                return Fail("角色未登录");
            }
            JsonData product = Product(productId);
            if (product == null)
            {
                return Fail("没有这个商品");
            }
            if (Int(data, "money", -1) != (int)product["Price"])
            {
                return Fail("价格不符");
            }
            string orderId = DateTime.Now.ToString("yyyyMMddHHmmss") + Guid.NewGuid().ToString("N").Substring(0, 12);
            JsonData order = new JsonData();
            order["heroUUID"] = session.HeroUUID;
            order["productID"] = productId;
            order["name"] = Text(data, "productName") ?? productId;
            order["paid"] = false;
            order["reported"] = false;
            order["time"] = Now();
            Orders[orderId] = order;
            Save();

            JsonData reply = Result(true);
            reply["orderID"] = orderId;
            reply["productID"] = productId;
            reply["productName"] = order["name"];
            reply["productDesc"] = Text(data, "productDesc") ?? string.Empty;
            reply["money"] = (int)product["Price"];
            reply["serverID"] = Text(data, "serverID") ?? session.DistrictId;
            reply["serverName"] = Text(data, "serverName") ?? string.Empty;
            reply["extension"] = Text(data, "extension") ?? string.Empty;
            reply["notifyUrl"] = GameServerHost.Scheme + session.DistrictId + "/payNotify";
            return reply;
        }

        /// <summary>A card of the settings or a PurchaseDiamondList row; null if unknown.</summary>
        JsonData Product(string productId)
        {
            JsonData cards = Settings["cards"];
            return productId != null && cards.ContainsKey(productId) ? cards[productId] : Row("PurchaseDiamondList", "ProductID", productId);
        }

        JsonData Orders
        {
            get { return Field(Root, "orders", NewObject()); }
        }

        /// <summary>
        /// The channel's payment notice for an order (what the channel's server sends to notifyUrl
        /// once the player has paid). Only this marks an order paid; it is delivered at once, so a
        /// player who closes the game before the "buy" finds the purchase mail at the next login.
        /// False for an unknown or already paid order.
        /// </summary>
        public bool ConfirmPayment(string orderId)
        {
            JsonData orders = Orders;
            if (orderId == null || !orders.ContainsKey(orderId) || (bool)orders[orderId]["paid"])
            {
                return false;
            }
            orders[orderId]["paid"] = true;
            ShopDeliver(orderId);
            return true;
        }

        /// <summary>The oldest delivered order of that hero for that product the client has not been told of.</summary>
        string ShopPaidOrder(string heroUUID, string productId)
        {
            string found = null;
            long time = long.MaxValue;
            foreach (KeyValuePair<string, JsonData> order in Orders)
            {
                if (Text(order.Value, "heroUUID") == heroUUID && Text(order.Value, "productID") == productId
                    && (bool)order.Value["paid"] && !(bool)order.Value["reported"]
                    && long.Parse(order.Value["time"].ToString()) < time)
                {
                    found = order.Key;
                    time = long.Parse(order.Value["time"].ToString());
                }
            }
            return found;
        }

        /// <summary>
        /// Delivers one paid order: counts the purchase, adds its diamonds to the VIP total, opens or
        /// lengthens a card, and puts the diamonds into a purchase mail.
        /// </summary>
        void ShopDeliver(string orderId)
        {
            JsonData order = Orders[orderId];
            string uuid = (string)order["heroUUID"];
            string productId = (string)order["productID"];
            JsonData hero = Heroes[uuid];
            JsonData product = Product(productId);

            JsonData purchases = Field(hero, "purchases", NewArray());
            JsonData count = null;
            foreach (JsonData row in purchases)
            {
                if (Text(row, "ProductID") == productId)
                {
                    count = row;
                }
            }
            int times = count == null ? 0 : Int(count, "PurchaseTimes", 0);
            if (count == null)
            {
                count = new JsonData();
                count["ProductID"] = productId;
                purchases.Add(count);
            }
            count["PurchaseTimes"] = times + 1;

            int diamond = (int)product["RewardDiamond"];
            ShopAddMoney(hero, diamond);
            string type = Text(product, "type") ?? "Diamond";
            if (type == "Diamond")
            {
                diamond += times == 0 ? (int)product["FirstDiamond"] : (int)product["BonusDiamond"];
            }
            else if (type == "MonthCard")
            {
                DateTime end = ShopMonthCardEnd(hero);
                if (end < DateTime.Now)
                {
                    end = DateTime.Now;
                }
                hero["monthCardEnd"] = end.AddDays((int)Settings["monthCardDays"]).ToString("yyyy-MM-dd HH:mm:ss");
                hero["monthCardTimes"] = Int(hero, "monthCardTimes", 0) + 1;
            }
            else if (type == "UltraCard")
            {
                hero["ultraCard"] = true;
                hero["ultraCardTimes"] = Int(hero, "ultraCardTimes", 0) + 1;
            }
            order["diamond"] = diamond;
            order["mailId"] = AddMail(uuid, "充值到账", "您购买的" + (string)order["name"] + "已到账，请领取。", "系统", "Purchase",
                Rewards("Diamond", diamond, 0));
            Save();
        }

        /// <summary>
        /// The client's report that the channel took the payment. It is answered only when a paid
        /// order of that hero and product has not been reported yet: with that order's purchase mail
        /// and the hero's purchase, VIP and card state. Otherwise no answer comes (the client's
        /// handler has no refusal case), and nothing is granted either way: the diamonds are in the mail.
        /// </summary>
        [Request("buy")]
        JsonData Buy(Session session, JsonData data)
        {
            string uuid = Asker(session, data, "HeroUUID");
            if (uuid == null)
            {
                Debug.Log("GameServer: buy refused, not the selected hero");
                return null;
            }
            string orderId = ShopPaidOrder(uuid, Text(data, "ProductId"));
            if (orderId == null)
            {
                Debug.Log("GameServer: buy refused, no paid order for " + Text(data, "ProductId"));
                return null;
            }
            JsonData order = Orders[orderId];
            order["reported"] = true;
            Save();
            JsonData reply = new JsonData();
            reply["productId"] = order["productID"];
            reply["mailId"] = order["mailId"];
            reply["diamond"] = order["diamond"];
            ShopFields(Heroes[uuid], reply);
            reply["needRefreshCommonData"] = false;
            return reply;
        }

        /// <summary>The purchase, VIP and card state that the login-type answers and the "buy" answer carry.</summary>
        static void ShopFields(JsonData hero, JsonData reply)
        {
            reply["purchaseData"] = hero.ContainsKey("purchases") ? ToJson(hero["purchases"]) : "[]";
            reply["privilegeInfo"] = ShopPrivilegeInfo(hero);
            reply["userCardInfo"] = ShopCardInfo(hero);
            reply["isCardOpen"] = true;
        }

        /// <summary>
        /// A pending order asked about again (after a reconnect): success means it is paid (and so
        /// delivered as a purchase mail).
        /// </summary>
        [Request("queryOrder"), Request("queryIOSOrder")]
        JsonData QueryOrder(Session session, JsonData data)
        {
            string orderId = Text(data, "cpOrderId");
            JsonData orders = Orders;
            if (orderId == null || !orders.ContainsKey(orderId) || Text(orders[orderId], "heroUUID") != session.HeroUUID
                || Text(data, "heroUUID") != session.HeroUUID)
            {
                return Result(false);
            }
            return Result((bool)orders[orderId]["paid"]);
        }

        // ---------------------------------------------------------------- VIP and cards

        /// <summary>Adds to the hero's VIP money and raises the VIP level to the PrivilegeDataList TargetDiamond it reaches.</summary>
        void ShopAddMoney(JsonData hero, int money)
        {
            int total = Int(hero, "money", 0) + money;
            hero["money"] = total;
            foreach (JsonData row in Table("PrivilegeDataList"))
            {
                if (total >= Int(row, "TargetDiamond", 0))
                {
                    hero["privilege"] = Int(row, "ID", 0);
                }
            }
        }

        static JsonData ShopPrivilegeInfo(JsonData hero)
        {
            JsonData info = new JsonData();
            info["UserPrivilege"] = Int(hero, "privilege", 0);
            info["UserMoney"] = Int(hero, "money", 0);
            return info;
        }

        static DateTime ShopMonthCardEnd(JsonData hero)
        {
            DateTime end;
            return DateTime.TryParse(Text(hero, "monthCardEnd"), out end) ? end : DateTime.MinValue;
        }

        /// <summary>The card state every login-type answer and the "buy" answer carry.</summary>
        static JsonData ShopCardInfo(JsonData hero)
        {
            DateTime end = ShopMonthCardEnd(hero);
            JsonData card = new JsonData();
            card["isMonthCardUser"] = end > DateTime.Now;
            card["isUltraCardUser"] = hero.ContainsKey("ultraCard") && (bool)hero["ultraCard"];
            card["hasTodayMonthCardGet"] = Text(hero, "monthCardDay") == Today;
            card["hasTodayUltraCardGet"] = Text(hero, "ultraCardDay") == Today;
            card["monthCardPurchaseTime"] = Int(hero, "monthCardTimes", 0);
            card["ultraCardPurchaseTime"] = Int(hero, "ultraCardTimes", 0);
            card["monthCardEndDate"] = end == DateTime.MinValue ? string.Empty : end.ToString("yyyy-MM-dd HH:mm:ss");
            return card;
        }

        /// <summary>The daily card claim: only a card holder, once a day.</summary>
        JsonData ShopReceiveCard(Session session, JsonData data, bool ultra)
        {
            string uuid = Asker(session, data, "HeroUUID");
            if (uuid == null)
            {
                return Fail("角色未登录");
            }
            JsonData hero = Heroes[uuid];
            JsonData card = ShopCardInfo(hero);
            if (!(bool)card[ultra ? "isUltraCardUser" : "isMonthCardUser"])
            {
                return Fail(ultra ? "您还不是至尊卡用户" : "您还不是月卡用户");
            }
            if ((bool)card[ultra ? "hasTodayUltraCardGet" : "hasTodayMonthCardGet"])
            {
                return Fail("今天已经领取过了");
            }
            hero[ultra ? "ultraCardDay" : "monthCardDay"] = Today;
            Save();
            return Result(true);
        }

        [Request("receiveMonthCard")]
        JsonData ReceiveMonthCard(Session session, JsonData data)
        {
            return ShopReceiveCard(session, data, false);
        }

        [Request("receiveUltraCard")]
        JsonData ReceiveUltraCard(Session session, JsonData data)
        {
            return ShopReceiveCard(session, data, true);
        }
    }
}
