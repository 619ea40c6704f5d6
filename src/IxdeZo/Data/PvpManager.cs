/*
 * Client-side state for the PvP arena: each public request method sends a message to the server
 * under a key, and the reply comes back through OnServerMessage under that same key to a private
 * handler. The handlers parse the JSON into the opponent, rank and record lists, the current
 * opponent and the reward counters, and update the current hero's ranks. Each handler then raises
 * a named event on the "Data" channel and may open a window. InitEventListener must run before any
 * reply can be handled. A damage total collected from "PvpDamageAccount" events during a fight is
 * reported when the fight ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using LitJson;
using FensaVel.UI;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class PvpManager : Singleton<PvpManager>
    {
        /// <summary>
        /// Running total of "PvpDamageAccount" values for the current fight; reset to zero when a
        /// fight starts and when its result arrives, and sent truncated to an int by EndPvp.
        /// </summary>
        private float tempPvpAccount;
        private PvpManager.HandleServerCallBackDelegate HandleServerCallBack;

        /// <summary>
        /// Server time of the last rank-list reply; GetPvpRank uses it to throttle requests to one
        /// per minute.
        /// </summary>
        public DateTime PvpRankTime { get; set; }

        public List<PvpSimpleInfo> OpponentList;

        public List<PvpSimpleInfo> RankList;

        public PvpHeroInfo CurrentOpponent { get; private set; }

        public List<PvpRecordInfo> RecordList;

        public int RankRewardDiamond { get; set; }

        public int RankReawerdHonour { get; set; }

        public PvpManager()
        {
            OpponentList = new List<PvpSimpleInfo>();
            RankList = new List<PvpSimpleInfo>();
            RecordList = new List<PvpRecordInfo>();
        }

        public void Register(string type)
        {
            // EventHandler is subscribed to the message type given here; InitEventListener passes
            // "Data".
            Singleton<MessageManager>.Instance.AddListener(new MessageDelegate(EventHandler), type);
        }

        public void Obsolete()
        {
        }

        public void EventHandler(string key, Hashtable hash)
        {
            // Only "PvpDamageAccount" is acted on; every other key on the subscribed channel is
            // ignored.
            if (!(key == "PvpDamageAccount"))
                return;

            // The cast unboxes, so "newValue" must hold a boxed float; a boxed int or double
            // throws InvalidCastException. For example, values 12.7 and 3.6 accumulate to 16.3.
            tempPvpAccount += (float)hash["newValue"];
            Debug.Log(tempPvpAccount.ToString());
        }

        public override void InitNewHeroData()
        {
            OpponentList.Clear();
            RankList.Clear();
            CurrentOpponent = null;
            RecordList.Clear();
            RankRewardDiamond = 0;
            RankReawerdHonour = 0;
        }

        public override void InitEventListener()
        {
            // Wires server replies, login or time-refresh data and local "Data" messages into this
            // manager; nothing else here subscribes these handlers.
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += new ServerManager.OnServerMessageDelegate(OnServerMessage);
            Singleton<AccountManager>.Instance.TimeRelateEvent += new AccountManager.TimeRelateEventHandler(HandleLoginOrRefreshEvent);
            Register("Data");
        }

        public void OnServerMessage(string key, JsonData json)
        {
            // Each key is tested on its own, and a key that matches none of them is ignored.
            if (key == "enterPvp")
                HandlerEnterPvp(json);
            if (key == "refreshBattleList")
                HandlerRefreshPvpList(json);
            if (key == "chooseOpponent")
                HandlerStartPvp(json);
            if (key == "endPvp")
                HandlerEndPvp(json);
            if (key == "getPvpRank")
                HandlerPvpRank(json);
            if (!(key == "getBattleRecord"))
                return;
            HandlerPvpRecord(json);
        }

        public void HandleLoginOrRefreshEvent(JsonData json)
        {
            // Login and refresh data carry the hero's current and best PvP ranks, which are copied
            // onto the current hero.
            MyPvpInfoHandler(json);
        }

        public void EnterPvp()
        {
            JsonData json = new JsonData();
            json["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("enterPvp", json, "enterPvp");
        }

        public void RefreshPvpList()
        {
            JsonData json = new JsonData();
            json["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("refreshBattleList", json, "refreshBattleList");
        }

        public void StartPvp(PvpSimpleInfo opponentInfo)
        {
            // The request is sent only while daily attempts remain; otherwise only a short message
            // is shown. The attempt count itself is decremented in EndPvp, not here.
            if (Singleton<DailyDataManager>.Instance.LeftPvpRushTime > 0)
            {
                JsonData json = new JsonData();
                json["myUUID"] = User.Me.CurHero.HeroUUID;
                json["opponentUUID"] = opponentInfo.HeroUUID;
                MonoSingleton<ServerManager>.Instance.Send("chooseOpponent", json, "chooseOpponent");
            }
            else
                MessageHelper.ShowShortMessage(new string[1] { "挑战次数不足！" });
        }

        public void EndPvp(PvpHeroInfo opponent, bool isWin)
        {
            // Spends one daily attempt on the client before the result is sent.
            --Singleton<DailyDataManager>.Instance.LeftPvpRushTime;
            JsonData json = new JsonData();
            json["myUUID"] = User.Me.CurHero.HeroUUID;
            json["opponentUUID"] = opponent.HeroUUID;
            json["isWin"] = isWin;
            // Damage is reported only while the time-limited gift manager says PvP damage is being
            // totalled; otherwise 0 is sent. The float is truncated, so 16.3 becomes 16.
            json["PvpAccount"] = !Singleton<TimeLimitedGiftManager>.Instance.IsInTotalPvpAccount ? 0 : (int)tempPvpAccount;
            MonoSingleton<ServerManager>.Instance.Send("endPvp", json, "endPvp");
        }

        public void GetPvpRecord()
        {
            JsonData json = new JsonData();
            json["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getBattleRecord", json, "getBattleRecord");
        }

        public void GetPvpRank()
        {
            // A PvpRankTime before 1900 means no rank reply has been stored yet (the DateTime
            // default is year 1). Otherwise the request is sent only when at least a minute has
            // passed. For example, a reply stored at 12:00:30 and a call at 12:01:00 give 0.5
            // minutes, so the cached RankList is reused and only the "getPvpRank" event is raised.
            if (this.PvpRankTime < new DateTime(1900, 1, 1) || (MonoSingleton<ServerManager>.Instance.CurrentServerTime - this.PvpRankTime).TotalMinutes >= 1.0)
            {
                JsonData json = new JsonData();
                json["HeroUUID"] = User.Me.CurHero.HeroUUID;
                MonoSingleton<ServerManager>.Instance.Send("getPvpRank", json, "getPvpRank");
            }
            else
                Singleton<MessageManager>.Instance.CastEvent("Data", "getPvpRank");
        }

        private void HandlerEnterPvp(JsonData data)
        {
            // The opponent list is replaced, not merged, on every enter reply.
            OpponentList.Clear();
            var jsonData = data["dailyReward"];
            RankRewardDiamond = int.Parse(jsonData["rewardDiamond"].ToString());
            RankReawerdHonour = int.Parse(jsonData["rewardHonour"].ToString());
            User.Me.CurHero.CurrentPvpRank = int.Parse(data["currentPvpRank"].ToString());
            User.Me.CurHero.TopPvpRank = int.Parse(data["topPvpRank"].ToString());
            var jsonData2 = data["battleList"];
            for (var index = 0; index < jsonData2.Count; ++index)
            {
                var pvpSimpleInfo = new PvpSimpleInfo(jsonData2[index]);
                OpponentList.Add(pvpSimpleInfo);
            }
            // Listeners are notified before the PvP window opens, so the lists and rewards are
            // already filled when it appears.
            Singleton<MessageManager>.Instance.CastEvent("Data", "enterPvp");
            Singleton<MMUIManager>.Instance.OpenWindow("PvpWindow", new Hashtable());
        }

        private void HandlerRefreshPvpList(JsonData data)
        {
            OpponentList.Clear();
            var jsonData = data["battleList"];
            for (var index = 0; index < jsonData.Count; ++index)
            {
                var pvpSimpleInfo = new PvpSimpleInfo(jsonData[index]);
                OpponentList.Add(pvpSimpleInfo);
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", "refreshPvpList");
        }

        private void MyPvpInfoHandler(JsonData data)
        {
            User.Me.CurHero.CurrentPvpRank = int.Parse(data["currentPvpRank"].ToString());
            User.Me.CurHero.TopPvpRank = int.Parse(data["topPvpRank"].ToString());
        }

        private void HandlerStartPvp(JsonData data)
        {
            // On failure the server's "error" text is shown as is and no state changes.
            if (bool.Parse(data["isSuccess"].ToString()))
            {
                var jsonData = data["opponent"];
                var type = (HeroType)Enum.Parse(typeof(HeroType), jsonData["HeroType"].ToString());
                // The opponent is built from a copy of the local template for its hero type, then
                // overlaid with the server's PvP data. A hero type missing from HeroTypeDic
                // throws.
                var pvpHeroInfo = new PvpHeroInfo(Singleton<HeroManager>.Instance.HeroTypeDic[type].GetCopy());
                pvpHeroInfo.RefreshPVPData(jsonData);
                // CurrentOpponent is stored and the damage total reset before the fight window
                // opens and "startPvp" is raised.
                CurrentOpponent = pvpHeroInfo;
                IxdeZo.Utils.Singleton<IxdeZo.Stage.StageShell>.Instance.StartPVPFight();
                tempPvpAccount = 0.0f;
                Singleton<MMUIManager>.Instance.OpenWindow("FightWindow", new Hashtable());
                Singleton<MessageManager>.Instance.CastEvent("Data", "startPvp");
            }
            else    
                MessageHelper.ShowShortMessage(new string[1] { data["error"].ToString() });
        }

        private void HandlerEndPvp(JsonData data)
        {
            var rank = int.Parse(data["currentRank"].ToString());
            var topRankDiamond = int.Parse(data["topRankDiamond"].ToString());
            var isWin = bool.Parse(data["isWin"].ToString());
            // Lower rank numbers are better, so a positive delta means the hero moved past its old
            // best. Example: best 50, new rank 40 gives a delta of 10, and TopPvpRank then becomes
            // 40.
            var rankDelta = User.Me.CurHero.TopPvpRank - rank;

            RankReawerdHonour = int.Parse(data["rewardHonour"].ToString());
            RankRewardDiamond = int.Parse(data["rewardDiamond"].ToString());
            var tData = new topRankData
            {
                CurrentRank = rank,
                RewardDiamond = topRankDiamond,
                OldRank = User.Me.CurHero.TopPvpRank,
                RankDelta = rankDelta
            };
            // The current rank is stored here, and TopPvpRank is lowered when the new rank is
            // better. Both popups receive the previous best as OldRank.
            User.Me.CurHero.CurrentPvpRank = rank;
            if (rank < User.Me.CurHero.TopPvpRank)
                User.Me.CurHero.TopPvpRank = rank;
            tempPvpAccount = 0.0f;

            // The top-rank popup is shown only for a win that also earned a best-rank diamond
            // bonus. Every other case gets the ordinary result popup. Either popup opens after a
            // 0.5 delay through TimeHelper.
            if (isWin && topRankDiamond > 0)
                TimeHelper.StartDelayAction(() => Singleton<MMUIManager>.Instance.OpenWindow("TopPvpRankPopup", MMUIHelper.Hash(new object[] { "topRankData", tData })), 0.5f);
            else
                TimeHelper.StartDelayAction(() => Singleton<MMUIManager>.Instance.OpenWindow("PvpResultPopup", MMUIHelper.Hash(new object[]
                {
                    "topRankData",
                    tData,
                    "isWin",
                    isWin
                })), 0.5f);

            if (isWin)
                DataAnalysisManager.SharedInstance.OnPVPCompleted();
            else
                DataAnalysisManager.SharedInstance.OnPVPFailed();

            // "endPvp" goes to data listeners and "PvpClear" to the stage channel.
            Singleton<MessageManager>.Instance.CastEvent("Data", "endPvp");
            Singleton<MessageManager>.Instance.CastEvent("Stage", "PvpClear");
        }

        private void HandlerPvpRecord(JsonData data)
        {
            var jsonData = data["pvpRecord"];
            // A non-array "pvpRecord" leaves the previous RecordList untouched, raises no event
            // and only logs an error.
            if (jsonData.GetJsonType() == JsonType.Array)
            {
                RecordList.Clear();
                for (var index = 0; index < jsonData.Count; ++index)
                {
                    var data1 = jsonData[index];
                    var pvpRecordInfo = CreatePvpRecordInfo(data1);
                    RecordList.Add(pvpRecordInfo);
                }
                Singleton<MessageManager>.Instance.CastEvent("Data", "getPvpRecord");
                Singleton<MMUIManager>.Instance.OpenWindow("PvpRecordPopup", new Hashtable());
            }
            else
                Debug.LogError("Invalid jsonArray data when refresh recommend friend request");
        }

        private void HandlerPvpRank(JsonData data)
        {
            // The hero's own rank and the throttle timestamp are updated before the array check. A
            // reply without an array therefore still starts the one-minute reuse window while
            // keeping the old RankList.
            var jsonData = data["pvpRank"];
            User.Me.CurHero.CurrentPvpRank = int.Parse(data["myRank"].ToString());
            PvpRankTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
            if (jsonData.GetJsonType() == JsonType.Array)
            {
                RankList.Clear();
                for (var index = 0; index < jsonData.Count; ++index)
                {
                    var data1 = jsonData[index];
                    var simpleInfo = CreateSimplePvpInfo(data1);
                    RankList.Add(simpleInfo);
                }
                Singleton<MessageManager>.Instance.CastEvent("Data", "getPvpRank");
            }
            else
                Debug.LogError("Invalid jsonArray data when refresh recommend friend request");
        }

        /// <summary>
        /// Unlike the PvpSimpleInfo(JsonData) constructor, this treats UpgradeLevel, CardType and
        /// Privilege as optional and defaults each to 0. All other fields are read unconditionally
        /// and must be present.
        /// </summary>
        private PvpSimpleInfo CreateSimplePvpInfo(JsonData data)
        {
            var uuId = data["HeroUUID"].ToString();
            var name = data["Name"].ToString();
            var curLevel = int.Parse(data["CurLevel"].ToString());
            var type = (HeroType)Enum.Parse(typeof(HeroType), data["HeroType"].ToString());
            var fightPower = int.Parse(data["Power"].ToString());
            var pvpRank = int.Parse(data["PvpRank"].ToString());
            var upgradeLevel = 0;
            // JsonData is cast to IDictionary so the key can be tested without reading it.
            if (((IDictionary)data).Contains("UpgradeLevel"))
                upgradeLevel = int.Parse(data["UpgradeLevel"].ToString());
            var cardType = 0;
            if (((IDictionary)data).Contains("CardType"))
                cardType = int.Parse(data["CardType"].ToString());
            var privilege = 0;
            if (((IDictionary)data).Contains("Privilege"))
                privilege = int.Parse(data["Privilege"].ToString());
            var curMaxStage = int.Parse(data["CurMaxStage"].ToString());
            var bonusScore = int.Parse(data["BonusScore"].ToString());
            var pvpSimpleInfo = new PvpSimpleInfo(uuId, fightPower, name, type, curLevel, pvpRank, cardType, privilege, upgradeLevel, curMaxStage, bonusScore);
            return pvpSimpleInfo;
        }

        private PvpRecordInfo CreatePvpRecordInfo(JsonData data)
        {
            var uuId = data["HeroUUID"].ToString();
            var name = data["Name"].ToString();
            var curLevel = int.Parse(data["CurLevel"].ToString());
            var type = (HeroType)Enum.Parse(typeof(HeroType), data["HeroType"].ToString());
            var fightPower = int.Parse(data["Power"].ToString());
            var flag = bool.Parse(data["IsWin"].ToString());
            // The meet time is parsed with DateTime.Parse, so its accepted formats follow the
            // current culture.
            var time = DateTime.Parse(data["PvpMeetTime"].ToString());
            var rankDelta = int.Parse(data["RankDelta"].ToString());
            var upgradeLevel = 0;
            if (((IDictionary)data).Contains("UpgradeLevel"))
                upgradeLevel = int.Parse(data["UpgradeLevel"].ToString());
            var cardType = 0;
            if (((IDictionary)data).Contains("CardType"))
                cardType = int.Parse(data["CardType"].ToString());
            var privilege = 0;
            if (((IDictionary)data).Contains("Privilege"))
                privilege = int.Parse(data["Privilege"].ToString());
            var pvpRecordInfo = new PvpRecordInfo(uuId, fightPower, name, type, curLevel, time, flag, rankDelta, cardType, privilege, upgradeLevel);
            return pvpRecordInfo;
        }

        private delegate void HandleServerCallBackDelegate(JsonData data);
    }
}
