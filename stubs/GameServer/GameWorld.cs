// Stand-in for the game server's logic and storage: accounts, heroes and their saved sections are
// kept as JSON in memory and written to GameServer.json under persistentDataPath after every change.
// Requests are answered by the methods marked [Request("name")] (this file and the other GameWorld
// parts), each computing its answer from what it was sent and what is stored.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using LitJson;
using UnityEngine;

namespace GameServer
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class RequestAttribute : Attribute
    {
        public readonly string Name;

        public RequestAttribute(string name)
        {
            Name = name;
        }
    }

    public partial class GameWorld
    {
        /// <summary>What the server knows about one connection.</summary>
        public class Session
        {
            public readonly ServerConnection Connection;
            public readonly string DistrictId;
            public string UserName;
            public string UserId;
            public string HeroUUID;

            public Session(ServerConnection connection, string districtId)
            {
                Connection = connection;
                DistrictId = districtId;
            }
        }

        delegate JsonData Handler(Session session, JsonData data);

        /// <summary>The settings a new server starts with; a setting missing from the file gets its default.</summary>
        static readonly string DefaultSettings = "{\"minVersionCode\":0,\"maintenance\":false,\"busyOnline\":100,\"friendCoinTimes\":10,\"donateTimes\":1," +
            "\"announcement\":{\"title\":\"公告\",\"content\":\"欢迎来到地下城！每日登录可领取签到奖励。\"}," +
            // The cards, as MonthCardManager.InitLocalData prices them (diamond packs: PurchaseDiamondList).
            "\"cards\":{\"ixdezo.monthcard\":{\"type\":\"MonthCard\",\"Price\":30,\"RewardDiamond\":300}," +
            "\"ixdezo.ultracard\":{\"type\":\"UltraCard\",\"Price\":88,\"RewardDiamond\":880}}," +
            "\"monthCardDays\":30," +
            // The calendar of dated activities (SingleActivity rows); a version rise resets those the game registers a reset for.
            "\"activities\":[" + string.Join(",", Activity("btn_sevenDay", "七日登录"), Activity("btn_firstBuy", "首充礼包"), Activity("btn_sumDiamond", "累计充值"),
                Activity("btn_fund", "成长基金"), Activity("btn_geniusTence", "天赋十连折扣", ",\"DiscountValue\":0.8"), Activity("btn_totalLogin", "累计登录"),
                Activity("btn_totalCost", "累计消费"), Activity("btn_priGift", "特权礼包"), Activity("btn_purchaseBack", "充值返利"),
                Activity("btn_pvpDamageRank", "竞技场伤害排行"), Activity("btn_powerRank", "战力排行"), Activity("btn_plate", "幸运转盘"),
                Activity("btn_dailyDiamond", "每日充值"), Activity("btn_privilegePlate", "钻石转盘"),
                // Discounts (no DiscountValue: the game's own, 0.5 for the pet ten-draw, 0.7 for making equipment) and doubles.
                Activity("btn_petTence", "宠物十连折扣"), Activity("btn_melten", "装备制作折扣"), Activity("btn_dungeonDouble", "地牢次数双倍"),
                Activity("btn_pvpDouble", "竞技场次数双倍"), Activity("btn_secretDouble", "秘境奖励双倍")) + "]," +
            // The six turntable slots (PlateRewardData rows).
            "\"plateRewards\":[{\"Id\":1,\"Weight\":30,\"RewardType\":\"Diamond\",\"RewardID\":0,\"RewardNum\":20}," +
            "{\"Id\":2,\"Weight\":25,\"RewardType\":\"Gold\",\"RewardID\":0,\"RewardNum\":5000}," +
            "{\"Id\":3,\"Weight\":20,\"RewardType\":\"Diamond\",\"RewardID\":0,\"RewardNum\":50}," +
            "{\"Id\":4,\"Weight\":15,\"RewardType\":\"Honour\",\"RewardID\":0,\"RewardNum\":500}," +
            "{\"Id\":5,\"Weight\":8,\"RewardType\":\"Diamond\",\"RewardID\":0,\"RewardNum\":100}," +
            "{\"Id\":6,\"Weight\":2,\"RewardType\":\"Diamond\",\"RewardID\":0,\"RewardNum\":500}]," +
            // Gift codes: each gives its rewards once per hero, by mail.
            "\"giftCodes\":{\"XINSHOU\":{\"message\":\"兑换成功，奖励已发送到邮箱\",\"rewards\":[{\"Type\":\"Diamond\",\"Value\":100,\"ID\":0},{\"Type\":\"Gold\",\"Value\":10000,\"ID\":0}]}}}";

        /// <summary>A calendar row running from 2000 to 2099 (version 1); more: further fields.</summary>
        static string Activity(string button, string name, string more = "")
        {
            return "{\"ButtonName\":\"" + button + "\",\"ActivityName\":\"" + name
                + "\",\"BeginDate\":\"2000-01-01 00:00:00\",\"EndDate\":\"2099-12-31 23:59:59\",\"ActivityVersion\":1" + more + "}";
        }

        public readonly string FilePath;

        /// <summary>The whole stored state (settings, banned, accounts, heroes).</summary>
        public readonly JsonData Root;

        readonly Dictionary<string, Handler> handlers = new Dictionary<string, Handler>();
        readonly List<Session> sessions = new List<Session>();

        public GameWorld(string filePath)
        {
            FilePath = filePath;
            Root = File.Exists(filePath) ? JsonMapper.ToObject(File.ReadAllText(filePath)) : new JsonData();
            JsonData settings = Field(Root, "settings", NewObject());
            foreach (KeyValuePair<string, JsonData> setting in JsonMapper.ToObject(DefaultSettings))
            {
                Field(settings, setting.Key, setting.Value);
            }
            Field(Root, "banned", NewArray());
            Field(Root, "accounts", NewObject());
            Field(Root, "heroes", NewObject());
            Field(Root, "nextUserId", 10001);

            foreach (MethodInfo method in typeof(GameWorld).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                foreach (RequestAttribute request in method.GetCustomAttributes(typeof(RequestAttribute), false))
                {
                    handlers[request.Name] = (Handler)Delegate.CreateDelegate(typeof(Handler), this, method);
                }
            }
            foreach (string save in SaveSections.Keys)
            {
                string name = save;
                handlers[name] = (session, data) =>
                {
                    StoreSave(session, name, data);
                    return null;
                };
            }
        }

        public JsonData Settings
        {
            get { return Root["settings"]; }
        }

        public JsonData Heroes
        {
            get { return Root["heroes"]; }
        }

        public JsonData Accounts
        {
            get { return Root["accounts"]; }
        }

        /// <summary>Bars a user name from logging in.</summary>
        public void Ban(string userName)
        {
            Root["banned"].Add(userName);
            Save();
        }

        public int OnlineCount
        {
            get { return sessions.Count; }
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, ToJson(Root));
        }

        internal ServerConnection Open(string districtId)
        {
            ServerConnection connection = new ServerConnection(this, districtId);
            sessions.Add(connection.Session);
            return connection;
        }

        internal void CloseAll()
        {
            foreach (Session session in sessions.ToArray())
            {
                session.Connection.Close();
            }
        }

        internal void OnClosed(Session session)
        {
            sessions.Remove(session);
            if (session.HeroUUID != null && Heroes.ContainsKey(session.HeroUUID))
            {
                Heroes[session.HeroUUID]["lastTime"] = Now();
                Save();
            }
        }

        internal void Handle(Session session, string message)
        {
            JsonData request = JsonMapper.ToObject(message);
            string name = (string)request["event"];
            JsonData data = request.ContainsKey("data") ? request["data"] : null;
            Handler handler;
            if (!handlers.TryGetValue(name, out handler))
            {
                Debug.Log("GameServer: no answer for " + name);
                return;
            }
            if (session.HeroUUID != null && Heroes.ContainsKey(session.HeroUUID))
            {
                // Any request counts as activity of the selected hero: it is its last-seen time.
                Heroes[session.HeroUUID]["lastTime"] = Now();
            }
            JsonData reply = handler(session, data);
            if (reply != null)
            {
                Send(session, name, reply);
            }
        }

        /// <summary>Queues a message for that connection.</summary>
        public void Send(Session session, string name, JsonData data)
        {
            JsonData message = new JsonData();
            message["event"] = name;
            message["data"] = data;
            session.Connection.Deliver(ToJson(message));
        }

        /// <summary>Sends a push to every connection playing that hero.</summary>
        public void Push(string heroUUID, string name, JsonData data)
        {
            foreach (Session session in sessions)
            {
                if (session.HeroUUID == heroUUID)
                {
                    Send(session, name, data);
                }
            }
        }

        public static long Now()
        {
            return DateTimeOffset.Now.ToUnixTimeSeconds();
        }

        static JsonData Copy(JsonData data)
        {
            return data == null ? null : JsonMapper.ToObject(ToJson(data));
        }

        /// <summary>
        /// The JSON text of a tree. JsonData.ToJson() keeps the text of its first call and misses later
        /// changes deeper in the tree, so the text is always written afresh.
        /// </summary>
        public static string ToJson(JsonData data)
        {
            JsonWriter writer = new JsonWriter();
            data.ToJson(writer);
            return writer.ToString();
        }

        static string Text(JsonData data, string key)
        {
            return data != null && data.IsObject && data.ContainsKey(key) && data[key] != null ? data[key].ToString() : null;
        }

        static JsonData Result(bool isSuccess)
        {
            JsonData reply = new JsonData();
            reply["isSuccess"] = isSuccess;
            return reply;
        }

        static JsonData Fail(string error)
        {
            JsonData reply = Result(false);
            reply["error"] = error;
            return reply;
        }

        static JsonData Refused(int errorCode)
        {
            JsonData reply = Result(false);
            reply["errorCode"] = errorCode;
            return reply;
        }

        static JsonData Failure(int errorCode, string error)
        {
            JsonData reply = Fail(error);
            reply["errorCode"] = errorCode;
            return reply;
        }

        /// <summary>A success reply with one field.</summary>
        static JsonData Success(string key, JsonData value)
        {
            JsonData reply = Result(true);
            reply[key] = value;
            return reply;
        }

        static string Today
        {
            get { return DateTime.Now.ToString("yyyy-MM-dd"); }
        }

        static JsonData NewArray()
        {
            return JsonMapper.ToObject("[]");
        }

        static JsonData NewObject()
        {
            return JsonMapper.ToObject("{}");
        }

        /// <summary>The value under key, set to fallback first if there is none.</summary>
        static JsonData Field(JsonData obj, string key, JsonData fallback)
        {
            if (!obj.ContainsKey(key))
            {
                obj[key] = fallback;
            }
            return obj[key];
        }

        static int Int(JsonData obj, string key, int fallback)
        {
            string text = Text(obj, key);
            double value;
            return text != null && double.TryParse(text, out value) ? (int)value : fallback;
        }

        /// <summary>The rows of a data table of the shipped bundle "localdata" (data/localdata).</summary>
        static JsonData Table(string name)
        {
            using (ZipArchive bundle = ZipFile.OpenRead(Application.dataPath + "!assets/localdata"))
            using (StreamReader reader = new StreamReader(bundle.GetEntry(name + ".json").Open()))
            {
                return JsonMapper.ToObject(reader.ReadToEnd());
            }
        }

        /// <summary>The first row of that table whose key column holds value; null if none.</summary>
        static JsonData Row(string table, string key, string value)
        {
            foreach (JsonData row in Table(table))
            {
                if (Text(row, key) == value)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>A section of the hero's saves (null if never sent).</summary>
        static JsonData Section(JsonData hero, string name)
        {
            JsonData recovery = hero["recovery"];
            return recovery.ContainsKey(name) ? recovery[name] : null;
        }

        bool IsSessionHero(Session session, string uuid)
        {
            return uuid != null && uuid == session.HeroUUID && Heroes.ContainsKey(uuid);
        }

        /// <summary>The request's hero (under key), if it is the connection's: null otherwise.</summary>
        string Asker(Session session, JsonData data, string key = "myUUID")
        {
            string uuid = Text(data, key);
            return IsSessionHero(session, uuid) ? uuid : null;
        }
    }
}
