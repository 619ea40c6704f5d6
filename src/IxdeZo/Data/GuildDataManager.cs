/*
 * Holds the client-side state of the player's guild (membership, donations, tech, gifts, boss
 * fights and boss reward records) and exchanges it with the server. Each public request method
 * builds a JsonData payload with the hero UUID and its parameters and passes it to
 * ServerManager.Send under a command name. Replies come back through OnServerMessage, which
 * matches the event name. In most branches it checks "isSuccess" and then either hands the payload
 * to a private Deal* parser or shows the server's error text. The parsers write into
 * MyCurrentGuildStatus and broadcast "Data" events through MessageManager so open windows can
 * redraw. Guild gold and boss reward flags are stored both locally and on the server through the
 * Save/Load pairs.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using IxdeZo.Stage;
using LitJson;
using FensaVel;
using FensaVel.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxdeZo.Data
{
    /// <summary>
    /// Marks the class so that Lua scripts can call it and so that its methods can be hot-patched
    /// from Lua in stateless mode.
    /// </summary>
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public class GuildDataManager : Singleton<GuildDataManager>
    {
        /// <summary>
        /// Backing store for guild gold. Code in this class changes it through the property, so
        /// that every change is announced and saved.
        /// </summary>
        int myGuildGoldNumber;
        /// <summary>
        /// Every assignment raises the "GuildGold" event and saves, even when the value does not
        /// change. This includes the += and -= used in the reply handlers. For example, with 100
        /// gold, += 30 casts oldValue 100 and newValue 130, then calls SaveGuildCommonData.
        /// </summary>
        public int MyGuildGoldNumber
        {
            get { return myGuildGoldNumber; }
            set
            {
                // The old value is captured before the overwrite so that the event can report both
                // sides of the change.
                int temp = myGuildGoldNumber;
                myGuildGoldNumber = value;
                Singleton<MessageManager>.Instance.CastEvent("Data", "GuildGold", MMUIHelper.Hash("oldValue", temp, "newValue", value));
                // Each write persists at once to local storage and to the server.
                // LoadGuildCommonData therefore also writes back the value it has just read.
                SaveGuildCommonData();
            }
        }
        /// <summary>
        /// ResetModule and DealGuildMainData replace this object wholesale. Anything holding a
        /// reference to an earlier instance will not see later updates.
        /// </summary>
        public GuildStatusInfo MyCurrentGuildStatus;
        /// <summary>
        /// Rows for the guild list window. DealSearchGuildResult fills it from both search and
        /// recommendation replies, and the empty-search error path empties it.
        /// </summary>
        public List<GuildShowData> CurShowDataList;

        /// <summary>
        /// The donate option currently being paid for. It must be set before a guildDonate reply
        /// arrives, because that handler reads its ValueDescribe, CostValue and GetValue1. It is
        /// set back to null after a success and after the "already donated today" error.
        /// </summary>
        public GuildCommonSetting donatingInfo;
        public int SendingGeniusFragID;
        /// <summary>
        /// The tech entry being learned. The learnGuildTech success handler reads its techLevel,
        /// bonusType and costGold, so it must be set before LearnNewGuildTech is called.
        /// </summary>
        public GuildTechItemData LearningTech;

        /// <summary>
        /// Whether the guild boss rank prize has been claimed. It is loaded from the local or
        /// server save, and RefreshGuildBossReward sets it to false.
        /// </summary>
        public bool IsGuildBossRankPrizeReceived;
        /// <summary>
        /// Static boss entries built from LocalData by PrepareLocalData, one per configured boss.
        /// </summary>
        public List<GuildBossInfo> AllGuildBossInfoList;
        /// <summary>
        /// One flag per total-damage reward, kept in position order. When saved, position i becomes
        /// PriceId i + 1.
        /// </summary>
        public List<bool> BossTotalDamagePrizeRecordList;
        /// <summary>
        /// One flag per boss kill reward, indexed the same way as the total-damage flags.
        /// </summary>
        public List<bool> BossKillPrizeRecordList;

        private GuildBossInfo curSelectGuildBoss;
        /// <summary>
        /// The boss chosen for the current fight. Its LevelID is sent as the boss ID on upload.
        /// GetAttendReward also uses it as a 1-based index into GuildBossDataList, so it must be
        /// set before a fight ends.
        /// </summary>
        public GuildBossInfo CurSelectGuildBoss
        {
            get { return curSelectGuildBoss; }
            set { curSelectGuildBoss = value; }
        }
        /// <summary>
        /// Damage dealt in the current boss fight. EndGuildBossFight uploads it, uses it to pick a
        /// reward and then resets it to 0.
        /// </summary>
        public int FightDamageCount;

        /// <summary>
        /// Creates every collection up front, so the Clear and Add calls in the parsers and loaders
        /// work before any server data has arrived.
        /// </summary>
        public GuildDataManager()
        {
            MyCurrentGuildStatus = new GuildStatusInfo();
            CurShowDataList = new List<GuildShowData>();
            AllGuildBossInfoList = new List<GuildBossInfo>();
            BossTotalDamagePrizeRecordList = new List<bool>();
            BossKillPrizeRecordList = new List<bool>();
        }

        /// <summary>
        /// Starts a fresh status object but carries the tech info across. Tech levels and the built
        /// tech lists therefore survive leaving, joining or creating a guild. Because the lists
        /// stay non-empty, DealInitGuildData will not rebuild them later.
        /// </summary>
        public void ResetModule()
        {
            var MyTechInfo = MyCurrentGuildStatus.TechInfo;
            MyCurrentGuildStatus = new GuildStatusInfo();
            MyCurrentGuildStatus.TechInfo = MyTechInfo;
            // Sets not-in-guild explicitly, whatever the GuildStatusInfo constructor chose.
            MyCurrentGuildStatus.IsInGuild = false;
        }

        /// <summary>
        /// Runs on AccountManager's time-related event. It reads the "guildSimpleData" node and
        /// updates the existing status in place rather than replacing it. It builds the tech lists
        /// if needed, pushes the tech bonus to the server and prepares the boss list. Each value is
        /// parsed from its text form, so a missing key or text that does not parse throws. In that
        /// case the remaining steps do not run.
        /// </summary>
        void DealInitGuildData(JsonData data)
        {
            var simpleData = data["guildSimpleData"];
            // bool.Parse ignores case, so both a JSON boolean and the strings "true" or "True" are
            // accepted. Any other text throws FormatException.
            bool isInGuild = bool.Parse(simpleData["isInGuild"].ToString());
            int iconID = int.Parse(simpleData["iconID"].ToString());
            string guildName = simpleData["guildName"].ToString();
            int myHPTechLevel = int.Parse(simpleData["HPLevel"].ToString());
            int myDMGTechLevel = int.Parse(simpleData["DMGLevel"].ToString());
            int guildLevel = int.Parse(simpleData["GuildLevel"].ToString());
            int remainDonateChance = int.Parse(simpleData["remainDonateChance"].ToString());
            int myDonateLevelToday = int.Parse(simpleData["myDonateLevelToday"].ToString());

            MyCurrentGuildStatus.TechInfo.myHPTechLevel = myHPTechLevel;
            MyCurrentGuildStatus.TechInfo.myDMGTechLevel = myDMGTechLevel;
            MyCurrentGuildStatus.IsInGuild = isInGuild;
            MyCurrentGuildStatus.BasicGuildData.GuildIconID = iconID;
            MyCurrentGuildStatus.BasicGuildData.GuildName = guildName;
            MyCurrentGuildStatus.BasicGuildData.GuildLevel = guildLevel;
            MyCurrentGuildStatus.DonateInfo.RemainChance = remainDonateChance;
            MyCurrentGuildStatus.DonateInfo.MyDonateLevelToday = myDonateLevelToday;

            //初始化科技信息
            if(MyCurrentGuildStatus.TechInfo.HPTechDataList.Count == 0 ||
                MyCurrentGuildStatus.TechInfo.DMGTechDataList.Count == 0)
            {
                // The rebuild happens only when either list is empty. Once built, the lists are
                // not re-derived from new levels here; later purchases are applied by the
                // learnGuildTech handler.
                MyCurrentGuildStatus.TechInfo.HPTechDataList.Clear();
                MyCurrentGuildStatus.TechInfo.DMGTechDataList.Clear();
                // Adds one HP entry and one damage entry per configured tech row. Row i counts as
                // purchased only when i is below both the personal level and the guild level just
                // read at the top of this method. For example, with HPLevel 3 and GuildLevel 2, HP
                // rows 0 and 1 are purchased and row 2 is not.
                for (int i = 0; i < MonoSingleton<LocalData>.Instance.GuildTechSettingList.Count; i++)
                {
                    GuildTechItemData HPTempData = new GuildTechItemData(MonoSingleton<LocalData>.Instance.GuildTechSettingList[i], i < myHPTechLevel && i < MyCurrentGuildStatus.BasicGuildData.GuildLevel, GuildTechBonusType.HP);
                    GuildTechItemData DMGTempData = new GuildTechItemData(MonoSingleton<LocalData>.Instance.GuildTechSettingList[i], i < myDMGTechLevel && i < MyCurrentGuildStatus.BasicGuildData.GuildLevel, GuildTechBonusType.Damage);
                    MyCurrentGuildStatus.TechInfo.HPTechDataList.Add(HPTempData);
                    MyCurrentGuildStatus.TechInfo.DMGTechDataList.Add(DMGTempData);
                }
            }
            // Reports the bonus values once the tech lists are settled. It is sent without a reply
            // event name.
            SaveMyTechBonus();
            // Makes sure the static boss list exists before any boss fight needs it.
            PrepareLocalData();
        }

        /// <summary>
        /// Rebuilds the whole status from a main-data reply. The main reply carries no tech,
        /// donation or boss fields, so those are copied from the previous status object first and
        /// restored afterwards. GiftInfo is not among the carried values. Finishes by re-sending
        /// the tech bonus and broadcasting refresh events.
        /// </summary>
        void DealGuildMainData(JsonData data )
        {
            bool isInGuild = bool.Parse(data["isInGuild"].ToString());
            int curExp = int.Parse(data["curExp"].ToString());
            int needExp = int.Parse(data["needExp"].ToString());
            string leaderName = data["leaderName"].ToString();
            string guildDes = data["guildDes"].ToString();
            // Enum.Parse matches the enum member name in the text. An unknown name throws
            // ArgumentException.
            GuildAuthor gA = (GuildAuthor)System.Enum.Parse(typeof(GuildAuthor), data["guildAuthor"].ToString());
            var guildShowData = data["guildShowData"];
            string gName = guildShowData["guildName"].ToString();
            int gIconID = int.Parse(guildShowData["guildIconID"].ToString());
            int gLevel = int.Parse(guildShowData["guildLevel"].ToString());
            int gRank = int.Parse(guildShowData["guildRank"].ToString());
            int gTP = int.Parse(guildShowData["guildTotalPower"].ToString());
            int gEP = int.Parse(guildShowData["entryPower"].ToString());
            int gCM = int.Parse(guildShowData["curMember"].ToString());
            TermsOfEntry gET = (TermsOfEntry)System.Enum.Parse(typeof(TermsOfEntry), guildShowData["entryTerm"].ToString());
            int gMM = int.Parse(guildShowData["curMaxMember"].ToString());
            int gID = int.Parse(guildShowData["guildID"].ToString());
            // Member and log arrays are read before the status is replaced, and are walked by
            // index afterwards.
            var memberList = data["guildMemberList"];
            var guildLog = data["guildLogList"];

            // The constructor takes the max member count before the entry term. This differs from
            // the order the fields are read above.
            var simpleData = new GuildShowData(gName, gIconID, gLevel, gRank, gTP, gEP, gCM, gMM, gET, gID);
            var techInfo = MyCurrentGuildStatus.TechInfo;
            var myDonateLevelToday = MyCurrentGuildStatus.DonateInfo.MyDonateLevelToday;
            var remainDonateChance = MyCurrentGuildStatus.DonateInfo.RemainChance;
            var bossInfo = MyCurrentGuildStatus.BossInfo;
            // From this point MyCurrentGuildStatus is a new object. The three saved values are
            // written back into it just below.
            MyCurrentGuildStatus = new GuildStatusInfo(simpleData, curExp, needExp, leaderName, gA, guildDes, techInfo);
            MyCurrentGuildStatus.DonateInfo.MyDonateLevelToday = myDonateLevelToday;
            MyCurrentGuildStatus.DonateInfo.RemainChance = remainDonateChance;
            MyCurrentGuildStatus.BossInfo = bossInfo;
            // Cleared before filling, so the list holds only this reply's members even if the
            // constructor had put entries in it.
            MyCurrentGuildStatus.GuildMemberList.Clear();
            for (int i = 0; i < memberList.Count; i++)
            {
                var member = memberList[i];
                // Each member node is passed whole to GuildMemberInfo, which reads its own fields.
                GuildMemberInfo memberInfo = new GuildMemberInfo(member);
                MyCurrentGuildStatus.GuildMemberList.Add(memberInfo);
            }

            MyCurrentGuildStatus.GuildLogList.Clear();
            for(int i = 0; i < guildLog.Count; i++)
            {
                var log = guildLog[i];
                // Each log entry keeps only the actor name and the action enum, parsed from its
                // name.
                GuildCommonLogData logData = new GuildCommonLogData();
                logData.Name = log["name"].ToString();
                logData.Action = (GuildCommonAction)System.Enum.Parse(typeof(GuildCommonAction), log["action"].ToString());
                MyCurrentGuildStatus.GuildLogList.Add(logData);
            }
            // The tech bonus is re-sent on every main-data refresh, not only when tech changes.
            SaveMyTechBonus();
            // Two refresh events go out: one for the main guild view and one for the boss rank
            // popup.
            Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshGuildData");
            Singleton<MessageManager>.Instance.CastEvent("Data", "refreshGuildBossRankPopup");
        }

        /// <summary>
        /// Updates DonateInfo in place. The log list is emptied first. The two counters are written
        /// only after every log row has parsed, so a bad row leaves the counters unchanged and the
        /// log partly filled.
        /// </summary>
        void DealGuildDonateData(JsonData data)
        {
            MyCurrentGuildStatus.DonateInfo.DonateLogDataList.Clear();
            int remainChance = int.Parse(data["remainDonateChance"].ToString());
            int myDonateLvlToday = int.Parse(data["myDonateLevelToday"].ToString());
            var logList = data["guildDonateLogList"];
            for(int i = 0; i < logList.Count; i++)
            {
                var log = logList[i];
                GuildDonateLogData logData = new GuildDonateLogData();
                logData.Name = log["name"].ToString();
                logData.DonateLevel = int.Parse(log["level"].ToString());
                MyCurrentGuildStatus.DonateInfo.DonateLogDataList.Add(logData);
            }
            // Written after the loop so that views refreshed by the event below see the counters
            // and the log together.
            MyCurrentGuildStatus.DonateInfo.MyDonateLevelToday = myDonateLvlToday;
            MyCurrentGuildStatus.DonateInfo.RemainChance = remainChance;
            Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshGuildDonateData");
        }

        /// <summary>
        /// Reads nothing from the payload. It only tells task views to redraw.
        /// </summary>
        void DealGuildTaskData(JsonData data )
        {
            Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshGuildTaskData");
        }

        /// <summary>
        /// Updates BossInfo in place from the "guildBossData" node. Damage totals are parsed as
        /// double and boss HP as float. The boss list is rebuilt in the order the server sends it.
        /// GetAttendReward indexes this list by LevelID - 1, so that order must line up with boss
        /// level IDs starting at 1.
        /// </summary>
        void DealGuildBossData(JsonData data)
        {
            var guildBossData = data["guildBossData"];
            MyCurrentGuildStatus.BossInfo.MyGuildTotalDamage = double.Parse(guildBossData["myGuildTotalDMG"].ToString());
            MyCurrentGuildStatus.BossInfo.ChallengeChanceRemain = int.Parse(guildBossData["chanceRemain"].ToString());
            MyCurrentGuildStatus.BossInfo.TotalDamage = double.Parse(guildBossData["myTotalDMG"].ToString());
            MyCurrentGuildStatus.BossInfo.EncourageCount = int.Parse(guildBossData["encourageCount"].ToString());
            MyCurrentGuildStatus.BossInfo.IsGuildBossFightAvailable = bool.Parse(guildBossData["fightAvailable"].ToString());
            var simpleDataList = guildBossData["guildBossSimpleDataList"];
            MyCurrentGuildStatus.BossInfo.GuildBossDataList.Clear();
            for (int i = 0; i < simpleDataList.Count; i++)
            {
                var simpleData = simpleDataList[i];
                GuildBossSimpleData data1 = new GuildBossSimpleData();
                data1.BossID = int.Parse(simpleData["bossID"].ToString());
                data1.HPRemain = float.Parse(simpleData["hpRemain"].ToString());
                data1.IsDefeated = bool.Parse(simpleData["isDefeated"].ToString());
                data1.totalHP = float.Parse(simpleData["totalHP"].ToString());
                MyCurrentGuildStatus.BossInfo.GuildBossDataList.Add(data1);
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshGuildBossData");
        }

        /// <summary>
        /// Receives the rank array itself rather than a wrapper object. It casts no event; the
        /// getGuildBossRankData handler opens the popup right after it.
        /// </summary>
        void DealGuildBossRankData(JsonData rankList)
        {
            MyCurrentGuildStatus.BossInfo.GuildRankDataList.Clear();
            for (int i = 0; i < rankList.Count; i++)
            {
                var item = rankList[i];
                GuildBossGuildRankShowData data = new GuildBossGuildRankShowData();
                data.GuildIconID = int.Parse(item["iconID"].ToString());
                data.GuildRank = int.Parse(item["rank"].ToString());
                data.GuildName = item["name"].ToString();
                data.GuildLevel = int.Parse(item["level"].ToString());
                data.TotalPower = int.Parse(item["totalPower"].ToString());
                data.TotalDMG = double.Parse(item["totalDamage"].ToString());
                MyCurrentGuildStatus.BossInfo.GuildRankDataList.Add(data);
            }
        }

        /// <summary>
        /// Receives the whole reply, not a "guildData" node, and reads its "guildGiftData" child.
        /// DealAllGuildData instead passes the "guildData" node, so that node must contain
        /// "guildGiftData" too.
        /// </summary>
        void DealGuildGiftData(JsonData data)
        {
            MyCurrentGuildStatus.GiftInfo.RequestList.Clear();
            var thisData = data["guildGiftData"];
            int chanceRemain = int.Parse(thisData["chanceRemain"].ToString());
            MyCurrentGuildStatus.GiftInfo.RequestChanceRemain = chanceRemain;

            var requestList = thisData["guildRequestList"];
            for(int i=0;i< requestList.Count; i++)
            {
                var request = requestList[i];
                GeniusGiftRequestData oneRequest = new GeniusGiftRequestData();
                oneRequest.RequestID = int.Parse(request["requestID"].ToString());
                oneRequest.GeniusID = int.Parse(request["geniusID"].ToString());
                oneRequest.CurNumber = int.Parse(request["curNumber"].ToString());
                oneRequest.TotalNeedNumber = int.Parse(request["totalNumber"].ToString());
                oneRequest.MemberName = request["memberName"].ToString();
                oneRequest.MemberUUID = request["memberUUID"].ToString();
                int mySendCount = int.Parse(request["mySendCount"].ToString());
                // Sends left for this player equal the genius's GiftNum minus the times this
                // player has already sent, floored at 0. For example, GiftNum 3 with mySendCount 5
                // gives -2, which becomes 0. The genius ID must be known to GeniusManager, because
                // its result is used directly.
                oneRequest.MyGiftTimeRemain = Singleton<GeniusManager>.Instance.GetGeniusInfoById(oneRequest.GeniusID).GiftNum - mySendCount;
                if (oneRequest.MyGiftTimeRemain < 0)
                    oneRequest.MyGiftTimeRemain = 0;
                MyCurrentGuildStatus.GiftInfo.RequestList.Add(oneRequest);
            }

            Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshGuildGiftData");
        }

        /// <summary>
        /// Full refresh from one "guildData" node holding every section. ResetModule must run
        /// first, and DealGuildMainData must come before the section parsers. It replaces the
        /// status object, and donate, task, boss and gift then write into the new one.
        /// </summary>
        void DealAllGuildData(JsonData data)
        {
            ResetModule();
            DealGuildMainData(data);
            DealGuildDonateData(data);
            DealGuildTaskData(data);
            DealGuildBossData(data);
            DealGuildGiftData(data);
        }

        /// <summary>
        /// Shared by search results and the recommended list. It rebuilds CurShowDataList from
        /// "guildDataList" using the same fields as the main-data guild summary, then tells the
        /// list window to redraw.
        /// </summary>
        void DealSearchGuildResult(JsonData datal)
        {
            var guildData = datal["guildDataList"];
            CurShowDataList.Clear();
            for (int i = 0; i < guildData.Count; i++)
            {
                var data = guildData[i];
                string gName = data["guildName"].ToString();
                int gIconID = int.Parse(data["guildIconID"].ToString());
                int gLevel = int.Parse(data["guildLevel"].ToString());
                int gRank = int.Parse(data["guildRank"].ToString());
                int gTP = int.Parse(data["guildTotalPower"].ToString());
                int gEP = int.Parse(data["entryPower"].ToString());
                int gCM = int.Parse(data["curMember"].ToString());
                TermsOfEntry gET = (TermsOfEntry)System.Enum.Parse(typeof(TermsOfEntry), data["entryTerm"].ToString());
                int gMM = int.Parse(data["curMaxMember"].ToString());
                int gID = int.Parse(data["guildID"].ToString());
                GuildShowData temp = new GuildShowData(gName, gIconID, gLevel, gRank, gTP, gEP, gCM, gMM, gET, gID);
                CurShowDataList.Add(temp);
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshGuildList");
        }

        /// <summary>
        /// Each request method uses the same string as the server command and as the third Send
        /// argument. OnServerMessage branches on an event name with that same text. This one asks
        /// for every section at once and is handled by DealAllGuildData.
        /// </summary>
        public void GetMyGuildData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getMyGuildData", data, "getMyGuildData");
        }

        /// <summary>
        /// The Init* requests load the same data as their Get* counterparts. Their reply branches
        /// also open or switch windows once the data is in place.
        /// </summary>
        public void InitGuildMainData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("initGuildMainData", data, "initGuildMainData");
        }

        public void GetGuildMainData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getGuildMainData", data, "getGuildMainData");
        }

        public void GetGuildDonateData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getGuildDonateData", data, "getGuildDonateData");
        }

        public void InitGuildDonateData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("initGuildDonateData", data, "initGuildDonateData");
        }

        public void GetGuildBossData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getGuildBossData", data, "getGuildBossData");
        }

        public void InitGuildBossData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("initGuildBossData", data, "initGuildBossData");
        }

        public void GetGuildTaskData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getGuildTaskData", data, "getGuildTaskData");
        }

        public void InitGuildTaskData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("initGuildTaskData", data, "initGuildTaskData");
        }
        public void GetGuildTechData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getGuildTechData", data, "getGuildTechData");
        }

        public void InitGuildTechData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("initGuildTechData", data, "initGuildTechData");
        }

        public void GetGuildGiftData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getGuildGiftData", data, "getGuildGiftData");
        }

        public void InitGuildGiftData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("initGuildGiftData", data, "initGuildGiftData");
        }

        /// <summary>
        /// Numbers in every payload here are sent as strings.
        /// </summary>
        public void AskToJoinGuild(int GuildID)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["targetGuildID"] = GuildID.ToString();
            MonoSingleton<ServerManager>.Instance.Send("joinAGuild", data, "joinAGuild");
        }

        public void RefreshJoinGuildList()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getRecomGuildList", data, "getRecomGuildList");
        }

        /// <summary>
        /// Handled by the searchGuild branch. On error code "1" the list is emptied rather than an
        /// error being shown.
        /// </summary>
        public void SearchGuild(string name)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["searchString"] = name;
            MonoSingleton<ServerManager>.Instance.Send("searchGuild", data, "searchGuild");
        }

        /// <summary>
        /// The entry term is sent as its enum member name, the same form the parsers read back with
        /// Enum.Parse.
        /// </summary>
        public void AskToCreateGuild(string name,int badgeID, TermsOfEntry entry,int needpower,string des)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["guildName"] = name;
            data["badgeID"] = badgeID.ToString();
            data["entryMode"] = entry.ToString();
            data["needPower"] = needpower.ToString();
            data["guildDes"] = des;
            MonoSingleton<ServerManager>.Instance.Send("createAGuild", data, "createAGuild");
        }

        /// <summary>
        /// On success the reply branch resets the module and returns to the castle.
        /// </summary>
        public void ExitGuild()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("exitGuild", data, "exitGuild");
        }

        /// <summary>
        /// Same fields as AskToCreateGuild except the name, so this call cannot rename the guild.
        /// It is sent with only two Send arguments, unlike most requests here.
        /// </summary>
        public void ChangeGuildSetting(int badgeID, TermsOfEntry entry, int needpower, string des)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["badgeID"] = badgeID.ToString();
            data["entryMode"] = entry.ToString();
            data["needPower"] = needpower.ToString();
            data["guildDes"] = des;
            MonoSingleton<ServerManager>.Instance.Send("changeGuildSetting", data); 
        }

        /// <summary>
        /// Takes the guild ID from the cached status, so it depends on a main-data reply having
        /// filled BasicGuildData.
        /// </summary>
        public void DissolveGuild()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["guildID"] = Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.BasicGuildData.GuildID.ToString();
            MonoSingleton<ServerManager>.Instance.Send("dissolveGuild", data, "dissolveGuild");
        }

        /// <summary>
        /// Member actions identify the target by UUID. Their reply branches reload main data and
        /// close the member popup.
        /// </summary>
        public void ChangeLeader(string UUID)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["memberUUID"] = UUID;
            MonoSingleton<ServerManager>.Instance.Send("changeGuildLeader", data, "changeGuildLeader");
        }

        public void KickMember(string UUID)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["memberUUID"] = UUID;
            MonoSingleton<ServerManager>.Instance.Send("kickGuildMember", data, "kickGuildMember");
        }

        public void ImproveMember(string UUID)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["memberUUID"] = UUID;
            MonoSingleton<ServerManager>.Instance.Send("authorImprove", data, "authorImprove");
        }

        public void DemoteMember(string UUID)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["memberUUID"] = UUID;
            MonoSingleton<ServerManager>.Instance.Send("authorDemote", data, "authorDemote");
        }

        /// <summary>
        /// The gold and exp values are sent to the server. The local reward in the reply branch
        /// comes from donatingInfo, not from these arguments.
        /// </summary>
        public void GuildDonate(int lvl,int goldBonus,int expBonus)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["donateLvl"] = lvl.ToString();
            data["getGold"] = goldBonus.ToString();
            data["getExp"] = expBonus.ToString();
            MonoSingleton<ServerManager>.Instance.Send("guildDonate", data, "guildDonate");
        }

        /// <summary>
        /// Handled by the sendAGeniusFrag branch, which spends one fragment of the genius ID the
        /// server echoes back.
        /// </summary>
        public void TrySendAGeniusFrag(int requestID,int geniusID,string memberUUID, int upperLimitTime)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["requestID"] = requestID.ToString();
            data["geniusID"] = geniusID.ToString();
            data["memberUUID"] = memberUUID;
            data["upperLimit"] = upperLimitTime.ToString();
            MonoSingleton<ServerManager>.Instance.Send("sendAGeniusFrag", data, "sendAGeniusFrag");
        }

        public void SendGeniusRequest(int geniusID,int totalNeed)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["geniusID"] = geniusID.ToString();
            data["totalNeed"] = totalNeed.ToString();
            MonoSingleton<ServerManager>.Instance.Send("sendGeniusRequest", data, "sendGeniusRequest");
        }

        /// <summary>
        /// The reply opens the boss damage popup only on success; failure shows nothing.
        /// </summary>
        public void AskForGuildBossRankData()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getGuildBossRankData", data, "getGuildBossRankData");
        }

        /// <summary>
        /// Fire-and-forget: no reply event name is given, and no branch below handles this command.
        /// </summary>
        public void UploadGuildBossFightDamage(int damage,int ID)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["damage"] = damage.ToString();
            data["bossID"] = ID.ToString();
            MonoSingleton<ServerManager>.Instance.Send("guildBossFightDamageData", data);
        }

        /// <summary>
        /// On success the reply branch starts the fight stage and swaps to the fight window.
        /// </summary>
        public void StartGuildBossFight(int ID)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["bossID"] = ID.ToString();
            MonoSingleton<ServerManager>.Instance.Send("guildBossFightStart", data, "guildBossFightStart");
        }

        public void EncourageGuildBossFight()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("encourageGuildBossFight", data, "encourageGuildBossFight");
        }

        /// <summary>
        /// The success branch shows only a message. It does not change
        /// IsGuildBossRankPrizeReceived.
        /// </summary>
        public void TryGetGuildBossRankReward()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("getGuildBossRankReward", data, "getGuildBossRankReward");
        }

        /// <summary>
        /// Sends the HP and damage bonus values held by the current TechInfo. It is called after
        /// init, after every main-data refresh and after a tech purchase.
        /// </summary>
        public void SaveMyTechBonus()
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["HPBonus"] = MyCurrentGuildStatus.TechInfo.HPbonusValue.ToString();
            data["DMGBonus"] = MyCurrentGuildStatus.TechInfo.DMGbonusValue.ToString();
            MonoSingleton<ServerManager>.Instance.Send("saveTechBonus", data);
        }

        /// <summary>
        /// The type string goes to the server only. The success branch decides which list to update
        /// from LearningTech.bonusType.
        /// </summary>
        public void LearnNewGuildTech(int techLevel,string type)
        {
            JsonData data = new JsonData();
            data["myUUID"] = User.Me.CurHero.HeroUUID;
            data["level"] = techLevel.ToString();
            data["type"] = type;
            MonoSingleton<ServerManager>.Instance.Send("learnGuildTech", data, "learnGuildTech");
        }

        /// <summary>
        /// Each call adds another pair of handlers, so it must run once or every reply would be
        /// processed twice.
        /// </summary>
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += new ServerManager.OnServerMessageDelegate(OnServerMessage);
            // The time-related account event delivers the payload that DealInitGuildData expects,
            // one with a "guildSimpleData" node.
            AccountManager.Instance.TimeRelateEvent += new AccountManager.TimeRelateEventHandler(DealInitGuildData);
        }

        /// <summary>
        /// Independent if blocks compare the event name in turn. Most cast data["isSuccess"] to
        /// bool, which needs a real JSON boolean; LitJson throws InvalidCastException otherwise.
        /// The push events handled here (needRefreshGuildBossReward, becomeGuildLeader,
        /// kickedFromGuild, authorImproved, authorDemoted) skip that check.
        /// </summary>
        void OnServerMessage(string eventName,JsonData data )
        {
            // Server push that resets all boss reward flags. It reads nothing from the payload.
            if (eventName == "needRefreshGuildBossReward")
            {
                RefreshGuildBossReward();
            }

            if (eventName == "getMyGuildData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // The full guild payload sits under "guildData".
                    DealAllGuildData(data["guildData"]);
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if(eventName == "getGuildMainData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildMainData(data["guildData"]);
                    // A main-data refresh also notifies the "TotalPower" channel, as the tech
                    // purchase branch does.
                    Singleton<MessageManager>.Instance.CastEvent("TotalPower", "Attri");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if(eventName == "initGuildMainData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildMainData(data["guildData"]);
                    // The window opens only after the data is parsed, so it draws fresh state.
                    MMUIManager.Instance.OpenWindow("GuildMainWindow");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if (eventName == "getGuildDonateData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildDonateData(data["guildData"]);
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if (eventName == "initGuildDonateData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildDonateData(data["guildData"]);
                    // The Init* success branches close the main guild window before opening the
                    // section window.
                    MMUIManager.Instance.CloseWindow("GuildMainWindow");
                    MMUIManager.Instance.OpenWindow("GuildDonateWindow");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if (eventName == "getGuildTaskData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildTaskData(data["guildData"]);
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if (eventName == "initGuildTaskData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildTaskData(data["guildData"]);
                    MMUIManager.Instance.CloseWindow("GuildMainWindow");
                    MMUIManager.Instance.OpenWindow("GuildTaskWindow");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if (eventName == "getGuildGiftData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // Unlike the other sections, the gift branches pass the whole reply, matching
                    // what DealGuildGiftData reads.
                    DealGuildGiftData(data);
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if (eventName == "initGuildGiftData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildGiftData(data);
                    MMUIManager.Instance.CloseWindow("GuildMainWindow");
                    MMUIManager.Instance.OpenWindow("GuildGiftWindow");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if (eventName == "getGuildBossData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildBossData(data["guildData"]);
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if (eventName == "initGuildBossData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildBossData(data["guildData"]);
                    MMUIManager.Instance.CloseWindow("GuildMainWindow");
                    MMUIManager.Instance.OpenWindow("GuildBossWindow");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if (eventName == "searchGuild")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealSearchGuildResult(data);
                }
                else
                {
                    // The search branch uses error codes instead of error text. "1" is treated as
                    // no match and empties the list; "0" shows a server or network error. Any
                    // other code shows nothing.
                    string errorCode = data["errorCode"].ToString();
                    if(errorCode == "1")
                    {
                        CurShowDataList.Clear();
                        Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshGuildList");
                    }
                    else if(errorCode == "0")
                    {
                        MessageHelper.ShowShortMessage("服务器或网络错误");
                    }
                }
            }

            if (eventName == "joinAGuild")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // Resetting first means DealGuildMainData carries only the kept tech info into
                    // the new guild. The donate counters and boss info come from the fresh object.
                    ResetModule();
                    DealGuildMainData(data["guildData"]);
                    MessageHelper.ShowShortMessage("成功加入公会");
                    MMUIManager.Instance.OpenWindow("GuildMainWindow");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if (eventName == "getRecomGuildList")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealSearchGuildResult(data);
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if(eventName == "createAGuild")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // 1000 is used when no "CreateGuildCost" setting row exists. If several rows
                    // match, the last one wins.
                    float cost = 1000;
                    foreach(var i in MonoSingleton<LocalData>.Instance.GuildCommonSettingList)
                    {
                        if(i.ValueDescribe == "CreateGuildCost")
                        {
                            cost = i.CostValue;
                        }
                    }
                    // The cost is taken from the local diamond count. Both sides are truncated to
                    // int, so a CostValue of 500.7 removes 500.
                    User.Me.CurHero.Diamond = (int)User.Me.CurHero.Diamond - (int)cost;
                    ResetModule();
                    DealGuildMainData(data["guildData"]);
                    MessageHelper.ShowShortMessage("公会已经成功创建");
                    MMUIManager.Instance.OpenWindow("GuildMainWindow");
                }
                else
                {
                    // Create errors: "1" means the name is taken, "0" a server or network error,
                    // and "2" that the player left a guild too recently. Other codes show nothing.
                    string errorCode = data["errorCode"].ToString();
                    if(errorCode == "1")
                    {
                        MessageHelper.ShowShortMessage("该公会名已经使用");
                    }
                    else if(errorCode == "0")
                    {
                        MessageHelper.ShowShortMessage("服务器或网络错误");
                    }
                    else if(errorCode == "2")
                    {
                        MessageHelper.ShowShortMessage("你在短期内刚刚离开了一个公会，暂时无法创建");
                    }
                }
            }

            if (eventName == "exitGuild")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // Exit refreshes guild views before leaving. The dissolve and kicked branches
                    // below do not cast that event.
                    ResetModule();
                    MyCurrentGuildStatus.IsInGuild = false;
                    Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshGuildData");
                    BackToSearchPage();
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if(eventName == "changeGuildSetting")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // A settings change reloads the whole main status from the returned data.
                    DealGuildMainData(data["guildData"]);
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if(eventName == "dissolveGuild")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // Dissolving goes back to the castle before showing the message.
                    ResetModule();
                    MyCurrentGuildStatus.IsInGuild = false;
                    BackToSearchPage();
                    MessageHelper.ShowShortMessage("你的公会已经被解散");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if(eventName == "changeGuildLeader")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildMainData(data["guildData"]);
                    MessageHelper.ShowShortMessage("会长权限已经成功移交");
                    MMUIManager.Instance.CloseWindow("GuildMemberInfoPopup");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            // Server push to the new leader, applied without an isSuccess check.
            if (eventName == "becomeGuildLeader")
            {
                DealGuildMainData(data["guildData"]);
                MessageHelper.ShowShortMessage("你成为了新的公会会长");
            }

            if (eventName == "kickGuildMember")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildMainData(data["guildData"]);
                    MessageHelper.ShowShortMessage("已经成功踢出玩家");
                    MMUIManager.Instance.CloseWindow("GuildMemberInfoPopup");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            // Server push when this player is removed. It clears state and closes every guild
            // window.
            if (eventName == "kickedFromGuild")
            {
                ResetModule();
                MyCurrentGuildStatus.IsInGuild = false;
                BackToSearchPage();
                MessageHelper.ShowShortMessage("你已经被从公会中踢出");
            }

            if (eventName == "authorImprove")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildMainData(data["guildData"]);
                    MMUIManager.Instance.CloseWindow("GuildMemberInfoPopup");
                    MessageHelper.ShowShortMessage("操作成功");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            // Server push to a member who has been promoted. It reloads main data and closes the
            // member popup.
            if(eventName == "authorImproved")
            {
                DealGuildMainData(data["guildData"]);
                MMUIManager.Instance.CloseWindow("GuildMemberInfoPopup");
                MessageHelper.ShowShortMessage("你被提升为公会副会长");
            }

            if(eventName == "authorDemote")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    DealGuildMainData(data["guildData"]);
                    MMUIManager.Instance.CloseWindow("GuildMemberInfoPopup");
                    MessageHelper.ShowShortMessage("操作成功");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            // Server push to a member who has been demoted, handled like the promotion push.
            if(eventName == "authorDemoted")
            {
                DealGuildMainData(data["guildData"]);
                MMUIManager.Instance.CloseWindow("GuildMemberInfoPopup");
                MessageHelper.ShowShortMessage("你被降职为公会成员");
            }

            // On success, fresh main and donate data are requested. The cost and the guild gold
            // are then applied locally from donatingInfo, before those replies arrive.
            if(eventName == "guildDonate")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    MessageHelper.ShowShortMessage("捐献成功,公会感谢您!");
                    //需要重新获取数据
                    GetGuildMainData();
                    GetGuildDonateData();
                    // Only the "Donate1" option is paid in gold; every other option is paid in
                    // diamonds.
                    if(donatingInfo.ValueDescribe == "Donate1")
                    {
                        User.Me.CurHero.Gold = (float)User.Me.CurHero.Gold - (int)donatingInfo.CostValue;
                    }
                    else
                    {
                        User.Me.CurHero.Diamond = (int)User.Me.CurHero.Diamond - (int)donatingInfo.CostValue;
                    }
                    MyGuildGoldNumber += (int)donatingInfo.GetValue1;
                    // The level checked is the cached one, since the refresh requests just sent
                    // have not returned. At guild level 10 half the base amount is added again,
                    // with integer division. A GetValue1 of 51 gives 51 + 25 = 76. This makes two
                    // setter calls, so two GuildGold events and two saves.
                    if (MyCurrentGuildStatus.BasicGuildData.GuildLevel == 10)
                    {
                        MyGuildGoldNumber += (int)donatingInfo.GetValue1 / 2;
                    }
                    // oldValue is a fixed 1. The chosen option's ValueDescribe travels as
                    // newValue.
                    Singleton<MessageManager>.Instance.CastEvent("Data", "successfulDonate", MMUIHelper.Hash("oldValue", 1, "newValue", donatingInfo.ValueDescribe));
                    donatingInfo = null;
                }
                else
                {
                    // Code "1" means the player already donated today. Only this case clears
                    // donatingInfo. The return leaves the handler, which is harmless because no
                    // later branch matches this event.
                    string errorCode = data["errorCode"].ToString();
                    if(errorCode == "1")
                    {
                        MessageHelper.ShowShortMessage("今日已经进行过捐献");
                        donatingInfo = null;
                        return;
                    }
                    // For other errors donatingInfo is kept, so a retry can reuse it.
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if(eventName == "sendAGeniusFrag")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // The genius ID comes from the reply's "sendGeniusID", not from
                    // SendingGeniusFragID.
                    int geniusID = int.Parse(data["sendGeniusID"].ToString());
                    User.Me.CurHero.ExpendGeniusFrag(geniusID, 1);
                    int getGold = Singleton<GeniusManager>.Instance.GetGeniusInfoById(geniusID).GuildGoldGet;
                    // Guild gold grows by that genius's GuildGoldGet through the setter, which
                    // saves at once.
                    MyGuildGoldNumber += getGold;
                    MessageHelper.ShowShortMessage("捐赠成功，获得了公会币*" + getGold);
                    //请求需要刷新数据，刷新输入
                    GetGuildGiftData();
                    // The gift list is re-requested on both success and failure, so the shown
                    // counts re-sync with the server.
                    Singleton<MessageManager>.Instance.CastEvent("Data", "successfulGuildGift", MMUIHelper.Hash("oldValue", 1, "newValue", geniusID)); 
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                    GetGuildGiftData();
                }
            }

            if(eventName == "sendGeniusRequest")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // After a request succeeds, the gift list is re-requested and the request
                    // popup closes.
                    MessageHelper.ShowShortMessage("您的捐赠请求已经成功提交");
                    GetGuildGiftData();
                    MMUIManager.Instance.CloseWindow("GuildGeniusRequestPopup");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if(eventName == "learnGuildTech")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    MessageHelper.ShowShortMessage("科技提升！");
                    // Every entry with the learned level in the list of the learned type is marked
                    // purchased. Any type other than HP goes to the damage list.
                    int techLevel = LearningTech.techLevel;
                    GuildTechBonusType type = LearningTech.bonusType;
                    if(type== GuildTechBonusType.HP)
                    {
                        foreach(var item in MyCurrentGuildStatus.TechInfo.HPTechDataList)
                        {
                            if(item.techLevel == techLevel)
                            {
                                item.isPurchased = true;
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in MyCurrentGuildStatus.TechInfo.DMGTechDataList)
                        {
                            if (item.techLevel == techLevel)
                            {
                                item.isPurchased = true;
                            }
                        }
                    }
                    // The cost goes through the guild gold setter. The tech bonus is re-sent only
                    // after the flags above are set.
                    MyGuildGoldNumber -= LearningTech.costGold;
                    Singleton<MessageManager>.Instance.CastEvent("Data", "learnNewGuildTech");
                    SaveMyTechBonus();
                    Singleton<MessageManager>.Instance.CastEvent("TotalPower", "Attri");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if (eventName == "getGuildBossRankData")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // Rank data is parsed before the popup opens, so the popup draws the new list.
                    // Failure is silent.
                    DealGuildBossRankData(data["guildBossRankList"]);
                    MMUIManager.Instance.OpenWindow("GuildBossDamagePopup");
                }
            }

            if(eventName == "encourageGuildBossFight")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // The cost row is chosen by the current EncourageCount before it is
                    // incremented. With a count of 0 the first row is used and the count becomes
                    // 1. LocalData needs a row for every count the server allows.
                    int cost = MonoSingleton<LocalData>.Instance.GuildBossEncourageCostDataList[MyCurrentGuildStatus.BossInfo.EncourageCount].CurCost;
                    User.Me.CurHero.Diamond = (int)User.Me.CurHero.Diamond - cost;
                    MyCurrentGuildStatus.BossInfo.EncourageCount += 1;
                    Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshGuildBossData");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if(eventName == "guildBossFightStart")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // The stage is started first, then the boss window is swapped for the fight
                    // window.
                    StageShell.Instance.StartGuildBossFight();
                    MMUIManager.Instance.CloseWindow("GuildBossWindow");
                    MMUIManager.Instance.OpenWindow("FightWindow");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }

            if(eventName == "getGuildBossRankReward")
            {
                bool isSuccess = (bool)data["isSuccess"];
                if (isSuccess)
                {
                    // Success only shows a message; the prize is delivered by mail from the server
                    // side.
                    MessageHelper.ShowShortMessage("成功领取！排行榜奖励将稍后发送至邮箱。");
                }
                else
                {
                    string errorMessage = data["error"].ToString();
                    MessageHelper.ShowShortMessage(errorMessage);
                }
            }
        }

        /// <summary>
        /// Closes every guild window that this class opens or refers to, then opens the castle
        /// window.
        /// </summary>
        void BackToSearchPage()
        {
            MMUIManager.Instance.CloseWindow("GuildGiftWindow");
            MMUIManager.Instance.CloseWindow("GuildBossWindow");
            MMUIManager.Instance.CloseWindow("GuildTechWindow");
            MMUIManager.Instance.CloseWindow("GuildTaskWindow");
            MMUIManager.Instance.CloseWindow("GuildDonateWindow");
            MMUIManager.Instance.CloseWindow("GuildMainWindow");
            MMUIManager.Instance.CloseWindow("GuildHallWindow");
            MMUIManager.Instance.OpenWindow("CastleWindow");
        }

        public void SaveGuildCommonData()
        {
            // The same save object goes to local storage under "_GuildSaveData" and to the server.
            GuildCommonSaveData data = new GuildCommonSaveData();
            data.MyGuildGold = MyGuildGoldNumber;
            LocalSaveDataManager.Instance.SaveHeroData("_GuildSaveData", data);
            ServerDataManager.Instance.SaveGuildData(data);
        }

        public void LoadGuildCommonData()
        {
            GuildCommonSaveData data = LocalSaveDataManager.Instance.LoadHeroData<GuildCommonSaveData>("_GuildSaveData");
            // With no local save the current value is kept. Otherwise the setter reapplies it,
            // which also saves it back to both stores.
            if (data == null)
            {
                return;
            }
            MyGuildGoldNumber = data.MyGuildGold;
        }

        /// <summary>
        /// Assigning through the setter also writes the server value to local storage and back to
        /// the server.
        /// </summary>
        public void LoadGuildCommonDataFromServer(JsonData data)
        {
            var dataNode = data["guildSaveData"];
            MyGuildGoldNumber = int.Parse(dataNode["guildGold"].ToString());
        }

        public void LoadGuildBossRewardDataFromServer(JsonData data)
        {
            var dataNode = data["guildBossSaveData"];
            IsGuildBossRankPrizeReceived = bool.Parse(dataNode["guildRankRewardRecord"].ToString());

            // The record lists arrive as JSON text inside a field and are deserialized. Only IsGet
            // is kept, in list order; PriceId is not used.
            var dataList1 = JsonHelper.JsonToClasses<RewardSaveData>(dataNode["totalDamageRewardRecord"].ToString());
            BossTotalDamagePrizeRecordList.Clear();
            foreach(var i in dataList1)
            {
                BossTotalDamagePrizeRecordList.Add(i.IsGet);
            }

            var dataList2 = JsonHelper.JsonToClasses<RewardSaveData>(dataNode["killRewardRecord"].ToString());
            BossKillPrizeRecordList.Clear();
            foreach (var i in dataList2)
            {
                BossKillPrizeRecordList.Add(i.IsGet);
            }
        }

        /// <summary>
        /// Builds the save object from both flag lists, numbering entries from 1. It is always
        /// saved locally. The server save is skipped when either list is empty, so an empty record
        /// stays local only.
        /// </summary>
        public void SaveGuildBossRewardData()
        {
            GuildBossRewardSaveData reward = new GuildBossRewardSaveData();
            reward.GuildRankPrizeRecord = IsGuildBossRankPrizeReceived;
            reward.BossKillPrizeRecordList.Clear();
            for (int i = 0; i < BossKillPrizeRecordList.Count; i++)
            {
                RewardSaveData data = new RewardSaveData();
                data.IsGet = BossKillPrizeRecordList[i];
                data.PriceId = i + 1;
                reward.BossKillPrizeRecordList.Add(data);
            }
            reward.BossTotalDamagePrizeRecordList.Clear();
            for (int i = 0; i < BossTotalDamagePrizeRecordList.Count; i++)
            {
                RewardSaveData data = new RewardSaveData();
                data.IsGet = BossTotalDamagePrizeRecordList[i];
                data.PriceId = i + 1;
                reward.BossTotalDamagePrizeRecordList.Add(data);
            }
            LocalSaveDataManager.Instance.SaveHeroData("_GuildBossRewardSaveData", reward);
            if(BossKillPrizeRecordList.Count == 0 || BossTotalDamagePrizeRecordList.Count == 0)
            {
                return;
            }
            ServerDataManager.Instance.SaveGuildBossRewardData(reward);
        }

        /// <summary>
        /// Loads only from local storage. With no save the current flags are left as they are.
        /// </summary>
        public void LoadGuildBossRewardData()
        {
            GuildBossRewardSaveData reward = LocalSaveDataManager.Instance.LoadHeroData<GuildBossRewardSaveData>("_GuildBossRewardSaveData");
            if(reward == null)
            {
                return;
            }
            IsGuildBossRankPrizeReceived = reward.GuildRankPrizeRecord;
            BossKillPrizeRecordList.Clear();
            foreach(var i in reward.BossKillPrizeRecordList)
            {
                BossKillPrizeRecordList.Add(i.IsGet);
            }
            BossTotalDamagePrizeRecordList.Clear();
            foreach (var i in reward.BossTotalDamagePrizeRecordList)
            {
                BossTotalDamagePrizeRecordList.Add(i.IsGet);
            }
        }

        public void PrepareLocalData()
        {
            // The list is rebuilt when it has 0 or 1 entries. With 2 or more entries the existing
            // list is kept untouched.
            if(AllGuildBossInfoList.Count <= 1)
            {
                AllGuildBossInfoList.Clear();
                for (int i = 0; i < MonoSingleton<LocalData>.Instance.GuildBossDataList.Count; i++)
                {
                    GuildBossInfo temp = new GuildBossInfo(MonoSingleton<LocalData>.Instance.GuildBossDataList[i]);
                    AllGuildBossInfoList.Add(temp);
                }
            }
            //在这里先准备战斗需要用到的数据，让每次战斗前能够迅速反应
        }

        public void EndGuildBossFight()
        {
            // The upload and GetAttendReward both read FightDamageCount, so it may only be reset
            // to 0 after both have run.
            UploadGuildBossFightDamage(FightDamageCount, CurSelectGuildBoss.LevelID);
            GetAttendReward();
            FightDamageCount = 0;
            Singleton<MessageManager>.Instance.CastEvent("Stage", "GuildBossClear");
        }

        public void GetAttendReward()
        {
            //计算出当前伤害属于哪一级
            GuildBossAttendRewardData reward = null;
            // Keeps the last row whose NeedValue is at or below the damage. With rows ordered 0,
            // 1000 and 5000, a damage of 3000 picks the 1000 row. If no row qualifies, the method
            // returns without granting anything or showing a popup.
            foreach(var i in MonoSingleton<LocalData>.Instance.GuildBossAttendRewardDataList)
            {
                if(FightDamageCount >= i.NeedValue)
                {
                    reward = i;
                }
            }
            //发放
            List<CommonRewardData> reward1 = new List<CommonRewardData>();
            if (reward == null)
            {
                return;
            }
            else
            {
                // Each of the three prize slots with a non-zero value is granted at once and also
                // collected for the popup.
                if (reward.PrizeValue1 != 0)
                {
                    CommonRewardData one = new CommonRewardData((CommonRewardType)
                        System.Enum.Parse(typeof(CommonRewardType), reward.PrizeType1), reward.PrizeID1, reward.PrizeValue1);
                    reward1.Add(one);
                    RewardHelper.GetReward(one);
                }
                if (reward.PrizeValue2 != 0)
                {
                    CommonRewardData one = new CommonRewardData((CommonRewardType)
                        System.Enum.Parse(typeof(CommonRewardType), reward.PrizeType2), reward.PrizeID2, reward.PrizeValue2);
                    reward1.Add(one);
                    RewardHelper.GetReward(one);
                }
                if (reward.PrizeValue3 != 0)
                {
                    CommonRewardData one = new CommonRewardData((CommonRewardType)
                        System.Enum.Parse(typeof(CommonRewardType), reward.PrizeType3), reward.PrizeID3, reward.PrizeValue3);
                    reward1.Add(one);
                    RewardHelper.GetReward(one);
                }
                if(reward1.Count > 0)
                {
                    int selectID = CurSelectGuildBoss.LevelID;
                    // The damage is divided by a float, so the division is not truncated. With
                    // 2500 damage, totalHP 10000 and HPRemain 6000, tempProgress is 0.25 and the
                    // remaining share is 0.6 - 0.25 = 0.35. A negative result is clamped to 0.
                    // HPRemain comes from the last boss data reply.
                    float tempProgress = FightDamageCount / MyCurrentGuildStatus.BossInfo.GuildBossDataList[selectID - 1].totalHP;
                    float damageProgress = (MyCurrentGuildStatus.BossInfo.GuildBossDataList[selectID - 1].HPRemain /
                                                     MyCurrentGuildStatus.BossInfo.GuildBossDataList[selectID - 1].totalHP) - tempProgress;
                    if (damageProgress < 0)
                        damageProgress = 0;
                    // The popup receives the granted rewards, the remaining HP share, this fight's
                    // share and the raw damage.
                    MMUIManager.Instance.OpenWindow("GuildBossAttendRewardPopup", MMUIHelper.Hash(
                        "RewardList", reward1,
                        "progress", damageProgress,
                        "curProgress", tempProgress,
                        "totalDamage", FightDamageCount));
                }
            }
        }
        //重置领取奖励
        public void RefreshGuildBossReward()
        {
            // Sizes the flag lists from the current config: one flag per total-damage reward and
            // one per boss, all unclaimed. It then saves them, which reaches the server only if
            // both lists are non-empty.
            IsGuildBossRankPrizeReceived = false;
            BossTotalDamagePrizeRecordList.Clear();
            for (int i = 0; i < MonoSingleton<LocalData>.Instance.GuildBossTotalDamageRewardDataList.Count; ++i)
            {
                BossTotalDamagePrizeRecordList.Add(false);
            }
            BossKillPrizeRecordList.Clear();
            for (int i = 0; i < MonoSingleton<LocalData>.Instance.GuildBossDataList.Count; ++i)
            {
                BossKillPrizeRecordList.Add(false);
            }
            SaveGuildBossRewardData();
        }
    }
}
