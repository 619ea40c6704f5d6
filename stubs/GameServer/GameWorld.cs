// Stand-in for the game server's logic and storage: accounts, heroes and their saved sections are
// kept as JSON in memory and written to GameServer.json under persistentDataPath after every change.
// Requests are answered by the methods marked [Request("name")] (this file and the other GameWorld
// parts), each computing its answer from what it was sent and what is stored.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LitJson;
using UnityEngine;

namespace GameServer
{
    [AttributeUsage(AttributeTargets.Method)]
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

        public readonly string FilePath;

        /// <summary>The whole stored state (settings, banned, accounts, heroes).</summary>
        public readonly JsonData Root;

        readonly Dictionary<string, Handler> handlers = new Dictionary<string, Handler>();
        readonly List<Session> sessions = new List<Session>();

        public GameWorld(string filePath)
        {
            FilePath = filePath;
            Root = File.Exists(filePath) ? JsonMapper.ToObject(File.ReadAllText(filePath)) : new JsonData();
            Defaults(Root, "settings", JsonMapper.ToObject(
                "{\"minVersionCode\":0,\"maintenance\":false,\"busyOnline\":100,\"friendCoinTimes\":10,\"donateTimes\":1," +
                "\"announcement\":{\"title\":\"公告\",\"content\":\"欢迎来到地下城！每日登录可领取签到奖励。\"}}"));
            Defaults(Root, "banned", JsonMapper.ToObject("[]"));
            Defaults(Root, "accounts", JsonMapper.ToObject("{}"));
            Defaults(Root, "heroes", JsonMapper.ToObject("{}"));
            Defaults(Root, "nextUserId", 10001);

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

        static void Defaults(JsonData obj, string key, JsonData value)
        {
            if (!obj.ContainsKey(key))
            {
                obj[key] = value;
            }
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
    }
}
