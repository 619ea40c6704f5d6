/*
 * Caches five leaderboards fetched from the server and tracks rank chest rewards built from local
 * config. Each Get method sends a request only when its refresh time was never set or is at least
 * timeLimit minutes old; otherwise it casts the "Data" event right away, so listeners read the
 * cached list. Server replies reach OnServerMessage, which picks a handler by key; the handler
 * stores the player's own rank, stamps the refresh time, rebuilds the list and casts the same
 * event. Chests are keyed by config ID, take CurrentValue from MaxFight on "FinalAttriChange", and
 * keep their progress locally and on the server through Save, Load and LoadFromServer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace IxdeZo.Data
{
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public class EDTotalRankManager : Singleton<EDTotalRankManager>
    {
        /// <summary>
        /// Cache lifetime in minutes, compared against TotalMinutes in every Get method. With 1, a
        /// second request made under a minute after the last reply reuses the cached list.
        /// </summary>
        private int timeLimit = 1;

        public List<RankRewardInfo> PowerRankRewardInfo = new List<RankRewardInfo>();

        /// <summary>
        /// One entry per chest ID. Several config rows that share an ID merge into a single chest
        /// whose RewardList grows, as AddDataToDic shows.
        /// </summary>
        public Dictionary<int, RankChestInfo> AllRankChestInfo = new Dictionary<int, RankChestInfo>();

        public List<RankRewardInfo> PvpDamageRewardInfo = new List<RankRewardInfo>();

        public DateTime TotalPowerRefreshTime { get; set; }

        public DateTime TotalStageRefreshTime { get; set; }

        public DateTime TotalBonusRefreshTime { get; set; }

        public DateTime TotalPvpDamageRefreshTime { get; set; }

        public DateTime GuildTotalPowerRefreshTime { get; set; }

        public List<PvpSimpleInfo> PowerRank = new List<PvpSimpleInfo>();

        public List<PvpSimpleInfo> StageRank = new List<PvpSimpleInfo>();

        public List<PvpSimpleInfo> BonusRank = new List<PvpSimpleInfo>();

        public List<PvpDamageAccountInfo> PvpDamageRank = new List<PvpDamageAccountInfo>();

        public List<GuildTotalPowerInfo> GuildTotalPowerRank = new List<GuildTotalPowerInfo>();

        /// <summary>
        /// Filled from the "myRank" object of the guild reply. It stays null until the first guild
        /// reply arrives.
        /// </summary>
        public GuildTotalPowerInfo MyGuild = null;


        /// <summary>
        /// True as soon as any chest is completed but not yet received. An empty dictionary gives
        /// false.
        /// </summary>
        public bool HasPowerRankPrice
        {
            get
            {
                foreach (var item in AllRankChestInfo)
                {
                    if (item.Value.IsCompleted && !item.Value.IsReceived)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Hooks EventHandler into MessageManager for the given type. InitEventListener uses
        /// "Data", the same type that this class casts its rank events on.
        /// </summary>
        public void Register(string type)
        {
            Singleton<MessageManager>.Instance.AddListener(new MessageDelegate(EventHandler), type);
        }

        public void Obsolete()
        {
        }

        /// <summary>
        /// Acts only on "FinalAttriChange". Every other key on the channel is ignored, including
        /// the rank keys this class casts itself.
        /// </summary>
        public void EventHandler(string key, Hashtable hash)
        {
            if (key == "FinalAttriChange")
            {
                RefreshPowerFight();
            }
        }

        /// <summary>
        /// Each list is cleared before it is filled, so calling this again does not duplicate rows.
        /// Chests go through AddDataToDic, which merges rows that share an ID.
        /// </summary>
        public override void InitLocalData()
        {
            PowerRankRewardInfo.Clear();
            AllRankChestInfo.Clear();
            PvpDamageRewardInfo.Clear();
            MonoSingleton<LocalData>.Instance.PowerRankRewardList.ForEach((RankRewardData t) => PowerRankRewardInfo.Add(new RankRewardInfo(t)));
            MonoSingleton<LocalData>.Instance.PvpDamageRewardList.ForEach((RankRewardData t) => PvpDamageRewardInfo.Add(new RankRewardInfo(t)));
            MonoSingleton<LocalData>.Instance.RankChestList.ForEach((EDActivityData t) => AddDataToDic(t, AllRankChestInfo));
        }

        public override void InitEventListener()
        {
            // Server replies for all five rankings come in through OnServerMessage, which this
            // line subscribes.
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            Register("Data");
        }

        /// <summary>
        /// Each key is tested on its own, but the keys differ, so at most one handler runs. Unknown
        /// keys do nothing.
        /// </summary>
        public void OnServerMessage(string key, JsonData json)
        {
            if (key == "getPowerRank")
            {
                HandlerPowerRank(json);
            }
            if (key == "getStageRank")
            {
                HandlerStageRank(json);
            }
            if (key == "getBonusRank")
            {
                HandlerBonusRank(json);
            }
            if (key == "getPvpDamageRank")
            {
                HandlerPvpDamageRank(json);
            }
            if (key == "getGuildTotalPowerRank")
            {
                HandlerGuildTotalPowerRank(json);
            }
        }

        public void GetPowerRank()
        {
            // A DateTime that was never assigned is DateTime.MinValue (year 1), which is before
            // 1900, so the first call always sends. Example: refreshed at 10:00:30 and called at
            // 10:01:10 gives 0.67 minutes, under 1, so the cached event is cast; a call at
            // 10:01:30 gives 1.0 and sends. The request carries the current hero's UUID.
            if (TotalPowerRefreshTime < new DateTime(1900, 1, 1) || (MonoSingleton<ServerManager>.Instance.CurrentServerTime - TotalPowerRefreshTime).TotalMinutes >= (double)timeLimit)
            {
                JsonData jsonData = new JsonData();
                jsonData["HeroUUID"] = User.Me.CurHero.HeroUUID;
                MonoSingleton<ServerManager>.Instance.Send("getPowerRank", jsonData, "getPowerRank");
            }
            else
            {
                // Casts the same event that HandlerPowerRank casts, so listeners treat a cache hit
                // and a fresh reply alike.
                Singleton<MessageManager>.Instance.CastEvent("Data", "getPowerRank");
            }
        }

        public void GetStageRank()
        {
            // Same cache rule as GetPowerRank, driven by TotalStageRefreshTime.
            if (TotalStageRefreshTime < new DateTime(1900, 1, 1) || (MonoSingleton<ServerManager>.Instance.CurrentServerTime - TotalStageRefreshTime).TotalMinutes >= (double)timeLimit)
            {
                JsonData jsonData = new JsonData();
                jsonData["HeroUUID"] = User.Me.CurHero.HeroUUID;
                MonoSingleton<ServerManager>.Instance.Send("getStageRank", jsonData, "getStageRank");
            }
            else
            {
                Singleton<MessageManager>.Instance.CastEvent("Data", "getStageRank");
            }
        }

        public void GetBonusRank()
        {
            // Same cache rule, driven by TotalBonusRefreshTime.
            if (TotalBonusRefreshTime < new DateTime(1900, 1, 1) || (MonoSingleton<ServerManager>.Instance.CurrentServerTime - TotalBonusRefreshTime).TotalMinutes >= (double)timeLimit)
            {
                JsonData jsonData = new JsonData();
                jsonData["HeroUUID"] = User.Me.CurHero.HeroUUID;
                MonoSingleton<ServerManager>.Instance.Send("getBonusRank", jsonData, "getBonusRank");
            }
            else
            {
                Singleton<MessageManager>.Instance.CastEvent("Data", "getBonusRank");
            }
        }

        public void GetPvpDamageRank()
        {
            // Same cache rule, driven by TotalPvpDamageRefreshTime.
            if (TotalPvpDamageRefreshTime < new DateTime(1900, 1, 1) || (MonoSingleton<ServerManager>.Instance.CurrentServerTime - TotalPvpDamageRefreshTime).TotalMinutes >= (double)timeLimit)
            {
                JsonData jsonData = new JsonData();
                jsonData["HeroUUID"] = User.Me.CurHero.HeroUUID;
                MonoSingleton<ServerManager>.Instance.Send("getPvpDamageRank", jsonData, "getPvpDamageRank");
            }
            else
            {
                Singleton<MessageManager>.Instance.CastEvent("Data", "getPvpDamageRank");
            }
        }

        public void GetGuildPowerRank()
        {
            // Same cache rule. The request and event key here is "getGuildTotalPowerRank", not the
            // method's name.
            if (GuildTotalPowerRefreshTime < new DateTime(1900, 1, 1) || (MonoSingleton<ServerManager>.Instance.CurrentServerTime - GuildTotalPowerRefreshTime).TotalMinutes >= (double)timeLimit)
            {
                JsonData jsonData = new JsonData();
                jsonData["HeroUUID"] = User.Me.CurHero.HeroUUID;
                MonoSingleton<ServerManager>.Instance.Send("getGuildTotalPowerRank", jsonData, "getGuildTotalPowerRank");
            }
            else
            {
                Singleton<MessageManager>.Instance.CastEvent("Data", "getGuildTotalPowerRank");
            }
        }

        /// <summary>
        /// The player's rank and the refresh time are set before the array check. If "pvpRank" is
        /// not an array, the old list stays, no event is cast, and Get calls within timeLimit reuse
        /// that old list. If myRank fails int.Parse, the exception comes before the time stamp, so
        /// the next Get sends again.
        /// </summary>
        private void HandlerPowerRank(JsonData data)
        {
            JsonData jsonData = data["pvpRank"];
            User.Me.CurHero.PowerRank = int.Parse(data["myRank"].ToString());
            TotalPowerRefreshTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
            if (jsonData.GetJsonType() != JsonType.Array)
            {
                Debug.LogError("Invalid jsonArray data when refresh recommend power rank request");
                return;
            }
            // The list is cleared and rebuilt, so its order follows the server array.
            PowerRank.Clear();
            for (int i = 0; i < jsonData.Count; i++)
            {
                PvpSimpleInfo item = CreateSimplePvpInfo(jsonData[i], "power");
                PowerRank.Add(item);
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", "getPowerRank");
        }

        /// <summary>
        /// Same flow as HandlerPowerRank. It stores myRank in the hero's StageRank and tags each
        /// row as "stage".
        /// </summary>
        private void HandlerStageRank(JsonData data)
        {
            JsonData jsonData = data["pvpRank"];
            int stageRank = (User.Me.CurHero.StageRank = int.Parse(data["myRank"].ToString()));
            TotalStageRefreshTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
            if (jsonData.GetJsonType() != JsonType.Array)
            {
                Debug.LogError("Invalid jsonArray data when refresh recommend friend request");
                return;
            }
            StageRank.Clear();
            for (int i = 0; i < jsonData.Count; i++)
            {
                PvpSimpleInfo item = CreateSimplePvpInfo(jsonData[i], "stage");
                StageRank.Add(item);
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", "getStageRank");
        }

        /// <summary>
        /// Same flow, storing the bonus rank and tagging rows as "bonus".
        /// </summary>
        private void HandlerBonusRank(JsonData data)
        {
            JsonData jsonData = data["pvpRank"];
            User.Me.CurHero.BonusRank = int.Parse(data["myRank"].ToString());
            TotalBonusRefreshTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
            if (jsonData.GetJsonType() != JsonType.Array)
            {
                Debug.LogError("Invalid jsonArray data when refresh recommend friend request");
                return;
            }
            BonusRank.Clear();
            for (int i = 0; i < jsonData.Count; i++)
            {
                PvpSimpleInfo item = CreateSimplePvpInfo(jsonData[i], "bonus");
                BonusRank.Add(item);
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", "getBonusRank");
        }

        /// <summary>
        /// Unlike the other handlers, "myRank" here is an object that is deserialized into MyGuild
        /// rather than parsed as an int. The rows are read from "guildTotalPowerRank".
        /// </summary>
        private void HandlerGuildTotalPowerRank(JsonData data)
        {
            JsonData jsonData = data["guildTotalPowerRank"];
            MyGuild = JsonHelper.Deserialize<GuildTotalPowerInfo>(data["myRank"].ToJson());
            GuildTotalPowerRefreshTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
            if (jsonData.GetJsonType() != JsonType.Array)
            {
                Debug.LogError("Invalid jsonArray data when refresh recommend friend request");
                return;
            }
            GuildTotalPowerRank.Clear();
            for (int i = 0; i < jsonData.Count; i++)
            {
                GuildTotalPowerInfo item = JsonHelper.Deserialize<GuildTotalPowerInfo>(jsonData[i].ToJson());
                GuildTotalPowerRank.Add(item);
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", "getGuildTotalPowerRank");
        }

        /// <summary>
        /// Same flow, but rows are built by CreatePvpDamageInfo, which reads fewer fields.
        /// </summary>
        private void HandlerPvpDamageRank(JsonData data)
        {
            JsonData jsonData = data["pvpRank"];
            User.Me.CurHero.PvpDamageRank = int.Parse(data["myRank"].ToString());
            TotalPvpDamageRefreshTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
            if (jsonData.GetJsonType() != JsonType.Array)
            {
                Debug.LogError("Invalid jsonArray data when refresh recommend friend request");
                return;
            }
            PvpDamageRank.Clear();
            for (int i = 0; i < jsonData.Count; i++)
            {
                PvpDamageAccountInfo item = CreatePvpDamageInfo(jsonData[i]);
                PvpDamageRank.Add(item);
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", "getPvpDamageRank");
        }

        /// <summary>
        /// Required fields use int.Parse, which throws when a field is absent or not numeric.
        /// UpgradeLevel, CardType and Privilege are optional and default to 0; the cast to
        /// IDictionary gives the Contains check for key presence. HeroType is parsed by name
        /// through Enum.Parse.
        /// </summary>
        private PvpSimpleInfo CreateSimplePvpInfo(JsonData data, string type)
        {
            string uuid = data["HeroUUID"].ToString();
            string name = data["Name"].ToString();
            int curLevel = int.Parse(data["CurLevel"].ToString());
            HeroType heroType = (HeroType)Enum.Parse(typeof(HeroType), data["HeroType"].ToString());
            int power = int.Parse(data["Power"].ToString());
            int pvpRank = int.Parse(data["PvpRank"].ToString());
            int upgradeLevel = 0;
            if (((IDictionary)data).Contains("UpgradeLevel"))
            {
                upgradeLevel = int.Parse(data["UpgradeLevel"].ToString());
            }
            int cardType = 0;
            if (((IDictionary)data).Contains("CardType"))
            {
                cardType = int.Parse(data["CardType"].ToString());
            }
            int privilege = 0;
            if (((IDictionary)data).Contains("Privilege"))
            {
                privilege = int.Parse(data["Privilege"].ToString());
            }
            int curMaxStage = int.Parse(data["CurMaxStage"].ToString());
            int bonusScore = int.Parse(data["BonusScore"].ToString());
            PvpSimpleInfo pvpSimpleInfo = new PvpSimpleInfo(uuid, power, name, heroType, curLevel, pvpRank, cardType, privilege, upgradeLevel, curMaxStage, bonusScore);
            // The type string picks which rank field receives CurrentRank. Example: "power" with
            // CurrentRank "3" sets PowerRank to 3. Any other type leaves all three unset.
            switch (type)
            {
                case "bonus":
                    pvpSimpleInfo.BonusRank = int.Parse(data["CurrentRank"].ToString());
                    break;
                case "power":
                    pvpSimpleInfo.PowerRank = int.Parse(data["CurrentRank"].ToString());
                    break;
                case "stage":
                    pvpSimpleInfo.StageRank = int.Parse(data["CurrentRank"].ToString());
                    break;
            }
            return pvpSimpleInfo;
        }

        /// <summary>
        /// Builds a row from four fields only: uuid, name, PvpRank and PvpDamage. Note the
        /// constructor takes the rank before the damage.
        /// </summary>
        private PvpDamageAccountInfo CreatePvpDamageInfo(JsonData data)
        {
            string text = data["HeroUUID"].ToString();
            string text2 = data["Name"].ToString();
            int pVPDamage = int.Parse(data["PvpDamage"].ToString());
            int pvpRank = int.Parse(data["PvpRank"].ToString());
            return new PvpDamageAccountInfo(text, text2, pvpRank, pVPDamage);
        }

        /// <summary>
        /// The first row seen for an ID creates the chest from that row. Each later row with the
        /// same ID only appends its reward. Example: three rows with ID 5 give one chest plus two
        /// appended rewards. RewardType is parsed to CommonRewardType by name, and an unknown name
        /// throws.
        /// </summary>
        private void AddDataToDic(EDActivityData data, Dictionary<int, RankChestInfo> theDic)
        {
            if (theDic.ContainsKey(data.ID))
            {
                theDic[data.ID].RewardList.Add(new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
            }
            else
            {
                theDic.Add(data.ID, new RankChestInfo(data));
            }
        }

        /// <summary>
        /// Rebuilds only the chest dictionary from config. Reward lists and leaderboards are left
        /// as they are. Saved progress must be applied afterwards with Load or LoadFromServer.
        /// </summary>
        public override void InitNewHeroData()
        {
            AllRankChestInfo.Clear();
            MonoSingleton<LocalData>.Instance.RankChestList.ForEach(delegate (EDActivityData t)
            {
                AddDataToDic(t, AllRankChestInfo);
            });
        }

        /// <summary>
        /// Every chest gets the same value, the current MaxFight, because all chests track one
        /// statistic.
        /// </summary>
        public void RefreshPowerFight()
        {
            foreach (KeyValuePair<int, RankChestInfo> item in AllRankChestInfo)
            {
                item.Value.CurrentValue = Singleton<GameStatisticsData>.Instance.MaxFight;
            }
        }

        /// <summary>
        /// Clears the received flag on every chest without saving. A later Save persists the
        /// cleared state.
        /// </summary>
        public void ResetPowerRankData()
        {
            foreach (KeyValuePair<int, RankChestInfo> item in AllRankChestInfo)
            {
                item.Value.IsReceived = false;
            }
        }

        /// <summary>
        /// The order matters: the reward is claimed, then the state is saved, then the event is
        /// cast. Listeners therefore see the chest state that has already been persisted.
        /// </summary>
        public void GetChestReward(RankChestInfo chest)
        {
            chest.GetReward();
            Save();
            Singleton<MessageManager>.Instance.CastEvent("Data", "GetRankChestReward");
        }

        /// <summary>
        /// Builds one save entry per chest. It writes them to local hero data under
        /// "PowerRankReward", the key Load reads, and also sends them to the server.
        /// </summary>
        public void Save()
        {
            List<EDActivitySaveData> list = new List<EDActivitySaveData>();
            foreach (KeyValuePair<int, RankChestInfo> item in AllRankChestInfo)
            {
                list.Add(item.Value.GetSaveData());
            }
            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("PowerRankReward", list);
            Singleton<ServerDataManager>.Instance.SavePowerRankReward(list);
        }

        /// <summary>
        /// Does nothing when no local save exists. Saved IDs that are missing from AllRankChestInfo
        /// are skipped, so this must run after the dictionary is built.
        /// </summary>
        public void Load()
        {
            List<EDActivitySaveData> list = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<EDActivitySaveData>("PowerRankReward");
            if (list == null)
            {
                return;
            }
            foreach (EDActivitySaveData item in list)
            {
                if (AllRankChestInfo.ContainsKey(item.ID))
                {
                    AllRankChestInfo[item.ID].RefreshActivity(item);
                }
            }
        }

        /// <summary>
        /// Reads the nested "powerRankReward" then "PowerRankReward" value, turns it to a string
        /// and parses it as a list of save entries. The list is applied with the same ID matching
        /// as Load.
        /// </summary>
        public void LoadFromServer(JsonData data)
        {
            JsonData jsonData = data["powerRankReward"];
            if (jsonData == null || jsonData["PowerRankReward"] == null)
            {
                return;
            }
            List<EDActivitySaveData> list = JsonHelper.JsonToClasses<EDActivitySaveData>(jsonData["PowerRankReward"].ToString());
            foreach (EDActivitySaveData item in list)
            {
                if (AllRankChestInfo.ContainsKey(item.ID))
                {
                    AllRankChestInfo[item.ID].RefreshActivity(item);
                }
            }
        }
    }
}
