using System;
using System.Collections.Generic;
using GameServer;
using IxdeZo.Data;
using LitJson;
using IxdeZo.Tests.Account;

namespace IxdeZo.Tests.Social
{
    /// <summary>The game server and the played hero's record on it.</summary>
    static class SocialGame
    {
        public static GameWorld Server
        {
            get { return AccountGame.World; }
        }

        /// <summary>The server's record of the played hero.</summary>
        public static JsonData MyRecord
        {
            get { return Server.Heroes[User.Me.CurHero.HeroUUID]; }
        }
    }

    /// <summary>
    /// Another player on the same server: a second client connection that logs in, creates its hero
    /// and then speaks the game's messages directly (as the other player's game would).
    /// </summary>
    class OtherPlayer
    {
        readonly ServerConnection connection;
        public readonly List<KeyValuePair<string, JsonData>> Received = new List<KeyValuePair<string, JsonData>>();
        public readonly string HeroUUID;
        public readonly string Name;

        public OtherPlayer(string name)
        {
            connection = GameServerHost.Connect(DistrictManager.CurDistrict.Address);
            JsonData login = new JsonData();
            login["userName"] = "other-" + Guid.NewGuid().ToString("N");
            login["versionCode"] = GameManager.LocalVersionCode;
            login["deviceId"] = "other-device";
            login["loginType"] = "Guest";
            JsonData user = Ask("login", login);
            JsonData create = new JsonData();
            create["userId"] = user["userId"];
            create["heroType"] = "Mage";
            create["userHeroId"] = 1;
            create["userHeroName"] = name;
            create["versionCode"] = GameManager.LocalVersionCode;
            HeroUUID = (string)Ask("createHero", create)["HeroUUID"];
            Name = name;
        }

        /// <summary>Sends a request and returns its reply (null if none came).</summary>
        public JsonData Ask(string eventName, JsonData data)
        {
            int before = Received.Count;
            JsonData message = new JsonData();
            message["event"] = eventName;
            message["data"] = data;
            connection.Send(message.ToJson());
            Drain();
            for (int i = before; i < Received.Count; i++)
            {
                if (Received[i].Key == eventName)
                {
                    return Received[i].Value;
                }
            }
            return null;
        }

        /// <summary>A request of this player's hero (myUUID filled in).</summary>
        public JsonData AskAsMe(string eventName, JsonData data = null)
        {
            data = data ?? new JsonData();
            data["myUUID"] = HeroUUID;
            return Ask(eventName, data);
        }

        /// <summary>The last push or reply of that name this player got, or null.</summary>
        public JsonData Last(string eventName)
        {
            Drain();
            for (int i = Received.Count - 1; i >= 0; i--)
            {
                if (Received[i].Key == eventName)
                {
                    return Received[i].Value;
                }
            }
            return null;
        }

        void Drain()
        {
            string text;
            while (connection.Receive(out text))
            {
                JsonData message = JsonMapper.ToObject(text);
                Received.Add(new KeyValuePair<string, JsonData>((string)message["event"], message["data"]));
            }
        }
    }
}
