// Stand-in for the game server's payment part: the product list with its prices, the orders the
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
        /// <summary>A setting of this part; written with its default on first use.</summary>
        JsonData ShopSetting(string key)
        {
            if (!Settings.ContainsKey(key))
            {
                switch (key)
                {
                    case "products":
                        // type Diamond: diamonds + the first-time gift (first) or the repeat gift (bonus).
                        Settings[key] = JsonMapper.ToObject(
                            "{\"ixdezo.diamond6\":{\"type\":\"Diamond\",\"name\":\"6元钻石礼包\",\"price\":6,\"diamond\":60,\"first\":60,\"bonus\":6}," +
                            "\"ixdezo.diamond30\":{\"type\":\"Diamond\",\"name\":\"30元钻石礼包\",\"price\":30,\"diamond\":300,\"first\":300,\"bonus\":30}," +
                            "\"ixdezo.diamond98\":{\"type\":\"Diamond\",\"name\":\"98元钻石礼包\",\"price\":98,\"diamond\":980,\"first\":980,\"bonus\":98}," +
                            "\"ixdezo.monthcard\":{\"type\":\"MonthCard\",\"name\":\"月卡\",\"price\":30,\"diamond\":300}," +
                            "\"ixdezo.ultracard\":{\"type\":\"UltraCard\",\"name\":\"至尊卡\",\"price\":88,\"diamond\":880}}");
                        break;
                    case "vipMoney":
                        // VIP n needs at least vipMoney[n] yuan paid (plus VIP points from tasks).
                        Settings[key] = JsonMapper.ToObject(
                            "[0,6,30,100,200,500,1000,2000,3000,5000,10000,20000,30000,50000,80000,100000]");
                        break;
                    case "monthCardDays":
                        Settings[key] = 30;
                        break;
                }
                Save();
            }
            return Settings[key];
        }

        static string ShopToday()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        static JsonData ShopObject(JsonData owner, string key)
        {
            if (!owner.ContainsKey(key))
            {
                owner[key] = JsonMapper.ToObject("{}");
            }
            return owner[key];
        }

        // ---------------------------------------------------------------- orders

        /// <summary>
        /// An order for one product of the connection's hero. Refused when the hero is not the one
        /// playing, the product is unknown, or the price asked is not the product's price.
        /// </summary>
        JsonData ShopNewOrder(Session session, JsonData data)
        {
            string productId = Text(data, "productID");
            if (session.HeroUUID == null || Text(data, "roleID") != session.HeroUUID)
            {
                return Fail("角色未登录");
            }
            JsonData products = ShopSetting("products");
            if (productId == null || !products.ContainsKey(productId))
            {
                return Fail("没有这个商品");
            }
            JsonData product = products[productId];
            if (Int(data, "money", -1) != (int)product["price"])
            {
                return Fail("价格不符");
            }
            string orderId = DateTime.Now.ToString("yyyyMMddHHmmss") + Guid.NewGuid().ToString("N").Substring(0, 12);
            JsonData order = new JsonData();
            order["heroUUID"] = session.HeroUUID;
            order["productID"] = productId;
            order["money"] = (int)product["price"];
            order["paid"] = false;
            order["reported"] = false;
            order["time"] = Now();
            ShopObject(Root, "orders")[orderId] = order;
            Save();

            JsonData reply = Result(true);
            reply["orderID"] = orderId;
            reply["productID"] = productId;
            reply["productName"] = Text(data, "productName") ?? (string)product["name"];
            reply["productDesc"] = Text(data, "productDesc") ?? string.Empty;
            reply["money"] = (int)product["price"];
            reply["serverID"] = Text(data, "serverID") ?? session.DistrictId;
            reply["serverName"] = Text(data, "serverName") ?? string.Empty;
            reply["extension"] = Text(data, "extension") ?? string.Empty;
            reply["notifyUrl"] = "gameserver://" + session.DistrictId + "/payNotify";
            return reply;
        }

        [Request("getOrderID")]
        JsonData GetOrderID(Session session, JsonData data)
        {
            return ShopNewOrder(session, data);
        }

        [Request("getMiOrderID")]
        JsonData GetMiOrderID(Session session, JsonData data)
        {
            return ShopNewOrder(session, data);
        }

        [Request("getQuickSDKOrderID")]
        JsonData GetQuickSDKOrderID(Session session, JsonData data)
        {
            return ShopNewOrder(session, data);
        }

        [Request("getIxviVexOrderID")]
        JsonData GetIxviVexOrderID(Session session, JsonData data)
        {
            return ShopNewOrder(session, data);
        }

        [Request("getIOSOrderID")]
        JsonData GetIOSOrderID(Session session, JsonData data)
        {
            return ShopNewOrder(session, data);
        }

        /// <summary>
        /// The channel's payment notice for an order (what the channel's server sends to notifyUrl
        /// once the player has paid). Only this marks an order paid; it is delivered at once, so a
        /// player who closes the game before the "buy" finds the purchase mail at the next login.
        /// False for an unknown or already paid order.
        /// </summary>
        public bool ConfirmPayment(string orderId)
        {
            JsonData orders = ShopObject(Root, "orders");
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
            foreach (KeyValuePair<string, JsonData> order in ShopObject(Root, "orders"))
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
        /// Delivers one paid order: counts the purchase, adds the money to the VIP total, opens or
        /// lengthens a card, and puts the diamonds into a purchase mail.
        /// </summary>
        void ShopDeliver(string orderId)
        {
            JsonData order = ShopObject(Root, "orders")[orderId];
            string uuid = (string)order["heroUUID"];
            string productId = (string)order["productID"];
            JsonData hero = Heroes[uuid];
            JsonData product = ShopSetting("products")[productId];

            if (!hero.ContainsKey("purchases"))
            {
                hero["purchases"] = JsonMapper.ToObject("[]");
            }
            JsonData count = null;
            foreach (JsonData row in hero["purchases"])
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
                hero["purchases"].Add(count);
            }
            count["PurchaseTimes"] = times + 1;

            int diamond = (int)product["diamond"];
            string type = (string)product["type"];
            if (type == "Diamond")
            {
                diamond += times == 0 ? (int)product["first"] : (int)product["bonus"];
            }
            else if (type == "MonthCard")
            {
                DateTime end = ShopMonthCardEnd(hero);
                if (end < DateTime.Now)
                {
                    end = DateTime.Now;
                }
                hero["monthCardEnd"] = end.AddDays((int)ShopSetting("monthCardDays")).ToString("yyyy-MM-dd HH:mm:ss");
                hero["monthCardTimes"] = Int(hero, "monthCardTimes", 0) + 1;
            }
            else if (type == "UltraCard")
            {
                hero["ultraCard"] = true;
                hero["ultraCardTimes"] = Int(hero, "ultraCardTimes", 0) + 1;
            }
            ShopAddMoney(hero, (int)order["money"]);
            order["diamond"] = diamond;
            order["mailId"] = AddMail(uuid, "充值到账", "您购买的" + (string)product["name"] + "已到账，请领取。", "系统", "Purchase",
                ShopRewards("Diamond", diamond, 0));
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
            string uuid = Text(data, "HeroUUID");
            if (uuid == null || uuid != session.HeroUUID || !Heroes.ContainsKey(uuid))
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
            JsonData order = ShopObject(Root, "orders")[orderId];
            order["reported"] = true;
            Save();
            JsonData hero = Heroes[uuid];
            JsonData reply = new JsonData();
            reply["productId"] = order["productID"];
            reply["mailId"] = order["mailId"];
            reply["diamond"] = order["diamond"];
            reply["purchaseData"] = ToJson(hero["purchases"]);
            reply["privilegeInfo"] = ShopPrivilegeInfo(hero);
            reply["userCardInfo"] = ShopCardInfo(hero);
            reply["isCardOpen"] = true;
            reply["needRefreshCommonData"] = false;
            return reply;
        }

        /// <summary>
        /// A pending order asked about again (after a reconnect): success means it is paid (and so
        /// delivered as a purchase mail).
        /// </summary>
        JsonData ShopQueryOrder(Session session, JsonData data)
        {
            string orderId = Text(data, "cpOrderId");
            JsonData orders = ShopObject(Root, "orders");
            if (orderId == null || !orders.ContainsKey(orderId) || Text(orders[orderId], "heroUUID") != session.HeroUUID
                || Text(data, "heroUUID") != session.HeroUUID)
            {
                return Result(false);
            }
            return Result((bool)orders[orderId]["paid"]);
        }

        [Request("queryOrder")]
        JsonData QueryOrder(Session session, JsonData data)
        {
            return ShopQueryOrder(session, data);
        }

        [Request("queryIOSOrder")]
        JsonData QueryIOSOrder(Session session, JsonData data)
        {
            return ShopQueryOrder(session, data);
        }

        // ---------------------------------------------------------------- VIP and cards

        /// <summary>Adds to the hero's VIP money and raises the VIP level to what the money reaches.</summary>
        void ShopAddMoney(JsonData hero, int money)
        {
            int total = Int(hero, "money", 0) + money;
            hero["money"] = total;
            JsonData levels = ShopSetting("vipMoney");
            int level = 0;
            for (int i = 0; i < levels.Count; i++)
            {
                if (total >= (int)levels[i])
                {
                    level = i;
                }
            }
            hero["privilege"] = level;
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
            card["hasTodayMonthCardGet"] = Text(hero, "monthCardDay") == ShopToday();
            card["hasTodayUltraCardGet"] = Text(hero, "ultraCardDay") == ShopToday();
            card["monthCardPurchaseTime"] = Int(hero, "monthCardTimes", 0);
            card["ultraCardPurchaseTime"] = Int(hero, "ultraCardTimes", 0);
            card["monthCardEndDate"] = end == DateTime.MinValue ? string.Empty : end.ToString("yyyy-MM-dd HH:mm:ss");
            return card;
        }

        /// <summary>The daily card claim: only a card holder, once a day.</summary>
        JsonData ShopReceiveCard(Session session, JsonData data, bool ultra)
        {
            string uuid = Text(data, "HeroUUID");
            if (uuid == null || uuid != session.HeroUUID || !Heroes.ContainsKey(uuid))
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
            hero[ultra ? "ultraCardDay" : "monthCardDay"] = ShopToday();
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

        // ---------------------------------------------------------------- mails

        /// <summary>The reward list of a mail with one reward.</summary>
        static JsonData ShopRewards(string rewardType, int value, int id)
        {
            JsonData reward = new JsonData();
            reward["Type"] = rewardType;
            reward["Value"] = value;
            reward["ID"] = id;
            JsonData rewards = JsonMapper.ToObject("[]");
            rewards.Add(reward);
            return rewards;
        }
    }
}
