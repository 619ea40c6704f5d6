/*
 * Keeps a hero's daily counters (remaining stage, dungeon and PvP attempts, uses of each paid
 * purchase or refresh, and friend stamina allowances) and persists them. Counter properties call
 * Save on every set. Save snapshots the counters and stores them locally and through
 * ServerDataManager, while the init, load and reset methods write backing fields directly.
 * InitLocalData must run first, because InitNewHeroData and ResetDailyData read base allowances
 * from DailyCommonData. Resets arrive through the events wired in InitEventListener. PurchaseTimes
 * and IsRefreshTimeAvailable check the derived Left limits and the diamond cost before a use is
 * allowed.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Data;
namespace IxdeZo.Data
{
    /// <summary>
    /// 每日重置的数据
    /// </summary>
    [XLua.LuaCallCSharp]
    [XLua.Hotfix]
    public class DailyDataManager : Singleton<DailyDataManager>
    {
        /// <summary>
        /// Base daily allowances for stage, dungeon and PvP attempts, taken from the first
        /// LocalData entry in InitLocalData. It is unset until then, so InitNewHeroData and
        /// ResetDailyData must not run earlier.
        /// </summary>
        public DailyCommonData DailyCommonData;

        /// <summary>
        /// 剩余的领取好友赠送过来的体力的次数
        /// </summary>
        public ObscuredInt LeftFriCoinReceiveTime;

        /// <summary>
        /// 剩余的赠送好友体力的次数
        /// </summary>
        public ObscuredInt LeftFriCoinSendTime;

        /// <summary>
        /// The init, load and reset methods assign these backing fields directly, so filling many
        /// counters does not call Save once per field. Code that changes a single counter should go
        /// through its property so the change is persisted.
        /// </summary>
        private ObscuredInt leftStageRushTime;       //剩余的关卡扫荡次数
        private ObscuredInt leftDungeonStageRushTime;    //剩余的地牢扫荡次数
        private ObscuredInt leftPvpRushTime;        //剩余的试炼挑战次数
        /// <summary>
        /// The _num counters count from 1, not 0. A value of 1 means nothing has been bought yet,
        /// and the value is the ordinal of the next purchase. GetTimesDiamondPrice receives this
        /// ordinal, and the Left getters subtract it.
        /// </summary>
        private ObscuredInt stageRushBuyTime_num;        //已经购买每日扫荡的次数
        private ObscuredInt dungeonStageRushBuyTime_num;      //已经购买每日地牢的次数
        private ObscuredInt pvpBuyTimes_Num;        //已经购买的试炼挑战次数
        private ObscuredInt blackStoreTimes_Num;      //当日刷新黑店的次数
        private ObscuredInt buildTime_num;      //当日打造次数
        private ObscuredInt fastFight_num;      //当日快速战斗次数
        private ObscuredInt purchaseGoldTime_num;      //当日购买金币次数
        private ObscuredInt refreshPetTime_num;      //当日刷新橙色招募
        private ObscuredInt petDrawingOnceTimes;        //宠物单抽次数
        private ObscuredInt dressStoreRefreshTime;        //刷新物品商店次数
        private ObscuredInt guildTaskRefreshTimes;         //刷新公会任务次数
        private ObscuredInt guildStoreRefreshTime; //刷新公会商店的次数

        /// <summary>
        /// 玩家的特权信息
        /// </summary>
        public PrivilegeDataInfo PrivilegeData { get { return Singleton<PrivilegeManager>.Instance.Privilege; } }

        /// <summary>
        /// 剩余的关卡扫荡次数
        /// </summary>
        public ObscuredInt LeftStageRushTime { get { return leftStageRushTime; } set { leftStageRushTime = value; Save(); } }
        /// <summary>
        /// 剩余的地牢扫荡次数
        /// </summary>
        public ObscuredInt LeftDungeonStageRushTime { get { return leftDungeonStageRushTime; } set { leftDungeonStageRushTime = value; Save(); } }
        /// <summary>
        /// As with the other counter properties, every assignment, including ++, runs the setter
        /// and therefore a full local and server Save.
        /// </summary>
        public ObscuredInt LeftPvpRushTime { get { return leftPvpRushTime; } set { leftPvpRushTime = value; Save(); } }
        public ObscuredInt StageRushBuyTime_Num { get { return stageRushBuyTime_num; } set { stageRushBuyTime_num = value; Save(); } }
        public ObscuredInt LeftStageRushBuyTime
        {
            // Remaining paid purchases are the privilege limit minus the 1-based counter plus one.
            // With a limit of 3, a counter of 1 gives 3; after three purchases the counter is 4
            // and this gives 0, which PurchaseTimes treats as used up. The counter is cast to int
            // so the arithmetic is plain integer math before the result converts back.
            get { return PrivilegeData.StageRushBuyTime - (int)StageRushBuyTime_Num + 1; }
        }

        public ObscuredInt DungeonStageRushBuyTime_Num { get { return dungeonStageRushBuyTime_num; } set { dungeonStageRushBuyTime_num = value; Save(); } }
        public ObscuredInt LeftDungeonStageRushBuyTime
        {
            // Same 1-based formula, against the dungeon purchase limit in the privilege data.
            // PurchaseTimes consults it only when the hero holds none of item 21.
            get { return PrivilegeData.DungeonStageRushBuyTime - (int)DungeonStageRushBuyTime_Num + 1; }
        }

        public ObscuredInt PvpBuyTimes_Num { get { return pvpBuyTimes_Num; } set { pvpBuyTimes_Num = value; Save(); } }
        public ObscuredInt LeftPvpBuyTime
        {
            // Same formula for PvP purchases. PvP has no item alternative, so this limit is
            // checked before diamonds are considered.
            get { return PrivilegeData.PvpBuyTime - (int)PvpBuyTimes_Num + 1; }
        }

        public ObscuredInt BlackStoreTimes_Num { get { return blackStoreTimes_Num; } set { blackStoreTimes_Num = value; Save(); } }
        public ObscuredInt LeftBlackStoreTime
        {
            // Black store refreshes left. IsRefreshTimeAvailable blocks the refresh when this
            // reaches 0 or below.
            get { return PrivilegeData.BlackStoreRefreshTime - (int)BlackStoreTimes_Num + 1; }
        }

        public ObscuredInt BuildTime_Num { get { return buildTime_num; } set { buildTime_num = value; Save(); } }
        public ObscuredInt LeftBuildTime
        {
            // The build, fast fight and gold purchase limits follow the same formula. They are
            // enforced only by IsRefreshTimeAvailable, since PurchaseTimes has empty cases for
            // those types.
            get { return PrivilegeData.BuildTime - (int)BuildTime_Num + 1; }
        }

        public ObscuredInt FastFightTime_Num { get { return fastFight_num; } set { fastFight_num = value; Save(); } }
        public ObscuredInt LeftFastFightTime
        {
            get { return PrivilegeData.FastFightTime - (int)FastFightTime_Num + 1; }
        }

        public ObscuredInt PurchaseGoldTime_Num { get { return purchaseGoldTime_num; } set { purchaseGoldTime_num = value; Save(); } }
        public ObscuredInt LeftPurchaseGoldTime
        {
            get { return PrivilegeData.PurchaseGoldTime - (int)PurchaseGoldTime_Num + 1; }
        }

        /// <summary>
        /// The pet refresh, single pet draw, dress store refresh and guild task refresh counters
        /// have no derived remaining-count getter here. They are only stored, reset to 1 and saved.
        /// </summary>
        public ObscuredInt RefreshPetTime_num { get { return refreshPetTime_num; } set { refreshPetTime_num = value; Save(); } }

        public ObscuredInt PetDrawingOnceTimes { set { petDrawingOnceTimes = value; Save(); } get { return petDrawingOnceTimes; } }
        public ObscuredInt DressStoreRefreshTime { set { dressStoreRefreshTime = value; Save(); } get { return dressStoreRefreshTime; } }
        public ObscuredInt GuildTaskRefreshTimes { set { guildTaskRefreshTimes = value; Save(); } get { return guildTaskRefreshTimes; } }

        /// <summary>
        /// 剩余的刷新公会商店次数
        /// </summary>
        public ObscuredInt LeftGuildStoreRefresh
        {
            // Same 1-based formula. Unlike the other refresh limits, the diamond price for a guild
            // store refresh is not looked up by this counter; it is read from GuildStoreManager.
            get { return PrivilegeData.GuildStoreRefreshTime - (int)GuildStoreRefreshTime + 1; }
        }

        public ObscuredInt GuildStoreRefreshTime { get { return guildStoreRefreshTime; } set { guildStoreRefreshTime = value; Save(); } }


        /// <summary>
        /// 加载本地数据
        /// </summary>
        public override void InitLocalData()
        {
            // Reads the first DailyCommonData entry as the base allowances, seeds the remaining
            // attempts from it and sets every purchase counter to 1. Only fields are written, so
            // nothing is saved here, and Load or LoadServerData can overwrite these values
            // afterwards.
            DailyCommonData = MonoSingleton<LocalData>.Instance.DailyCommonData[0];
            leftStageRushTime = (ObscuredInt)DailyCommonData.LeftStageRushTime;
            leftDungeonStageRushTime = (ObscuredInt)DailyCommonData.LeftDungeonStageRushTime;
            leftPvpRushTime = (ObscuredInt)DailyCommonData.PvpTime;
            stageRushBuyTime_num = 1;
            dungeonStageRushBuyTime_num = 1;
            pvpBuyTimes_Num = 1;
            blackStoreTimes_Num = 1;
            buildTime_num = 1;
            fastFight_num = 1;
            purchaseGoldTime_num = 1;
            refreshPetTime_num = 1;
            petDrawingOnceTimes = 1;
            guildTaskRefreshTimes = 1;
            guildStoreRefreshTime = 1;
            dressStoreRefreshTime = 1;
        }


        /// <summary>
        /// 重置每日数据
        /// </summary>
        public void ResetDailyData()
        {
            // An attempt count above the base is kept rather than cut back. With a base of 10, a
            // leftover 3 becomes 10, but a leftover 12 stays 12.
            leftStageRushTime = (int)LeftStageRushTime <= DailyCommonData.LeftStageRushTime ? (ObscuredInt)DailyCommonData.LeftStageRushTime : LeftStageRushTime;
            // During a double-reward dungeon activity the refill is twice the base, but the
            // comparison below still uses the undoubled base. With a base of 5, a leftover 4
            // becomes 10, while a leftover 7 stays 7.
            var dungeonTimes = Singleton<EDActivityManager>.Instance.IsDungeonRewardDouble ? (ObscuredInt)(DailyCommonData.LeftDungeonStageRushTime * 2) : (ObscuredInt)DailyCommonData.LeftDungeonStageRushTime;
            leftDungeonStageRushTime = (int)LeftDungeonStageRushTime <= DailyCommonData.LeftDungeonStageRushTime ? dungeonTimes : LeftDungeonStageRushTime;
            stageRushBuyTime_num = 1;    //每日刷新购买体力次数
            dungeonStageRushBuyTime_num = 1;  //每日刷新地牢体力次数
            // The PvP refill follows the same doubling and keep-if-higher rule as the dungeon
            // count, using the PvP double-reward flag.
            var pvpTimes = Singleton<EDActivityManager>.Instance.IsPvpRewardDouble ? (ObscuredInt)(DailyCommonData.PvpTime * 2) : (ObscuredInt)DailyCommonData.PvpTime;
            leftPvpRushTime = (int)LeftPvpRushTime <= DailyCommonData.PvpTime ? pvpTimes : LeftPvpRushTime;
            // Every purchase and refresh counter returns to 1, which restores each Left limit to
            // the full privilege value.
            pvpBuyTimes_Num = 1;
            blackStoreTimes_Num = 1;
            buildTime_num = 1;
            fastFight_num = 1;
            purchaseGoldTime_num = 1;
            refreshPetTime_num = 1;
            petDrawingOnceTimes = 1;
            guildTaskRefreshTimes = 1;
            guildStoreRefreshTime = 1;
            dressStoreRefreshTime = 1;

            // A single Save after all fields are set, so the reset is persisted locally and to the
            // server as one snapshot.
            Save();
        }

        /// <summary>
        /// Same seeding as InitLocalData but without rereading DailyCommonData, so it depends on
        /// InitLocalData having run. Attempts are set to the plain base with no activity doubling,
        /// and nothing is saved.
        /// </summary>
        public override void InitNewHeroData()
        {
            leftStageRushTime = (ObscuredInt)DailyCommonData.LeftStageRushTime;
            leftDungeonStageRushTime = (ObscuredInt)DailyCommonData.LeftDungeonStageRushTime;
            leftPvpRushTime = (ObscuredInt)DailyCommonData.PvpTime;
            stageRushBuyTime_num = 1;    //每日刷新购买体力次数
            dungeonStageRushBuyTime_num = 1;  //每日刷新地牢体力次数
            pvpBuyTimes_Num = 1;
            blackStoreTimes_Num = 1;
            buildTime_num = 1;
            fastFight_num = 1;
            purchaseGoldTime_num = 1;
            refreshPetTime_num = 1;
            petDrawingOnceTimes = 1;
            guildTaskRefreshTimes = 1;
            guildStoreRefreshTime = 1;
            dressStoreRefreshTime = 1;
        }

        /// <summary>
        /// 监听服务器发送的事件
        /// </summary>
        public override void InitEventListener()
        {
            // Each call adds another handler to all three events, so calling this more than once
            // makes each reset run repeatedly. TimeRelateEvent and the server message both end in
            // LoadResetData, while DailyCommonRefreshServer resets directly.
            Singleton<AccountManager>.Instance.TimeRelateEvent += LoadResetData;  //时间相关的每日刷新
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += ResetDailyData;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public void Save()
        {
            // A fresh snapshot of all fifteen counters. The friend stamina allowances are not part
            // of it; they come from server data in LoadResetData instead.
            DailyCommonSaveData sdailyResetData = new DailyCommonSaveData();
            sdailyResetData.LeftStageRushTime = (int)LeftStageRushTime;
            sdailyResetData.LeftDungeonStageRushTime = (int)LeftDungeonStageRushTime;
            sdailyResetData.StageRushBuyTime_Num = (int)StageRushBuyTime_Num;
            sdailyResetData.DungeonStageRushBuyTime_Num = (int)DungeonStageRushBuyTime_Num;
            sdailyResetData.LeftPvpRushTime = (int)LeftPvpRushTime;
            sdailyResetData.PvpBuyTimes_Num = (int)PvpBuyTimes_Num;
            sdailyResetData.BlackStoreTimes_Num = (int)BlackStoreTimes_Num;
            sdailyResetData.BuildTime_Num = (int)BuildTime_Num;
            sdailyResetData.FastFightTime_Num = (int)FastFightTime_Num;
            sdailyResetData.PurchaseGoldTime_Num = (int)PurchaseGoldTime_Num;
            sdailyResetData.RefreshPetTime_num = (int)RefreshPetTime_num;
            sdailyResetData.PetDrawingOnceTimes = (int)PetDrawingOnceTimes;
            // These three read the backing fields rather than the properties. The values are the
            // same, since those getters only return the field.
            sdailyResetData.GuildTaskRefreshTimes = (int)guildTaskRefreshTimes;
            sdailyResetData.GuildStoreRefreshTime = (int)guildStoreRefreshTime;
            sdailyResetData.DressStoreRefreshTime = (int)dressStoreRefreshTime;
            // This key must match the one Load reads.
            LocalSaveDataManager.Instance.SaveHeroData("DailyResetData", sdailyResetData);

            // Every property set ends here, so a single purchase that changes two counters sends
            // two snapshots.
            Singleton<ServerDataManager>.Instance.SaveDailyResetData(sdailyResetData);
        }

        /// <summary>
        /// 加载本地存储数据
        /// </summary>
        public void Load()
        {
            // A null result leaves every counter at its current value. No Save is made after
            // loading.
            DailyCommonSaveData localdata = LocalSaveDataManager.Instance.LoadHeroData<DailyCommonSaveData>("DailyResetData");
            if (localdata != null)
            {
                leftStageRushTime = (ObscuredInt)localdata.LeftStageRushTime;
                leftDungeonStageRushTime = (ObscuredInt)localdata.LeftDungeonStageRushTime;
                stageRushBuyTime_num = (ObscuredInt)localdata.StageRushBuyTime_Num;
                dungeonStageRushBuyTime_num = (ObscuredInt)localdata.DungeonStageRushBuyTime_Num;
                leftPvpRushTime = (ObscuredInt)localdata.LeftPvpRushTime;
                pvpBuyTimes_Num = (ObscuredInt)localdata.PvpBuyTimes_Num;
                blackStoreTimes_Num = (ObscuredInt)localdata.BlackStoreTimes_Num;
                buildTime_num = (ObscuredInt)localdata.BuildTime_Num;
                fastFight_num = (ObscuredInt)localdata.FastFightTime_Num;
                purchaseGoldTime_num = (ObscuredInt)localdata.PurchaseGoldTime_Num;
                refreshPetTime_num = (ObscuredInt)localdata.RefreshPetTime_num;
                petDrawingOnceTimes = (ObscuredInt)localdata.PetDrawingOnceTimes;
                guildTaskRefreshTimes = (ObscuredInt)localdata.GuildTaskRefreshTimes;
                guildStoreRefreshTime = (ObscuredInt)localdata.GuildStoreRefreshTime;
                dressStoreRefreshTime = (ObscuredInt)localdata.DressStoreRefreshTime;
            }
        }

        /// <summary>
        /// 从服务器端加载数据
        /// </summary>
        /// <param name="data"></param>
        public void LoadServerData(LitJson.JsonData data)
        {
            // Expects the counters under data["dailyResetData"]["DailyResetData"]. A null at the
            // inner key returns early and keeps the current values.
            var ResetData = data["dailyResetData"];
            var jsondata = ResetData["DailyResetData"];
            if (jsondata == null)
            {
                return;
            }
            // The inner JSON node is turned back into text and deserialized into the same
            // DailyCommonSaveData shape that Save writes, so the field names must match on both
            // sides. A null result also keeps the current values, and nothing is saved.
            DailyCommonSaveData localdata = JsonHelper.Deserialize<DailyCommonSaveData>(jsondata.ToString());
            if (localdata != null)
            {
                leftStageRushTime = (ObscuredInt)localdata.LeftStageRushTime;
                leftDungeonStageRushTime = (ObscuredInt)localdata.LeftDungeonStageRushTime;
                stageRushBuyTime_num = (ObscuredInt)localdata.StageRushBuyTime_Num;
                dungeonStageRushBuyTime_num = (ObscuredInt)localdata.DungeonStageRushBuyTime_Num;
                leftPvpRushTime = (ObscuredInt)localdata.LeftPvpRushTime;
                pvpBuyTimes_Num = (ObscuredInt)localdata.PvpBuyTimes_Num;
                blackStoreTimes_Num = (ObscuredInt)localdata.BlackStoreTimes_Num;
                buildTime_num = (ObscuredInt)localdata.BuildTime_Num;
                fastFight_num = (ObscuredInt)localdata.FastFightTime_Num;
                purchaseGoldTime_num = (ObscuredInt)localdata.PurchaseGoldTime_Num;
                refreshPetTime_num = (ObscuredInt)localdata.RefreshPetTime_num;
                petDrawingOnceTimes = (ObscuredInt)localdata.PetDrawingOnceTimes;
                guildTaskRefreshTimes = (ObscuredInt)localdata.GuildTaskRefreshTimes;
                guildStoreRefreshTime = (ObscuredInt)localdata.GuildStoreRefreshTime;
                dressStoreRefreshTime = (ObscuredInt)localdata.DressStoreRefreshTime;
            }
        }

        /// <summary>
        /// 在登录或者时间重置的时候，从服务器加载重置的数据
        /// </summary>
        /// <param name="data"></param>
        void LoadResetData(LitJson.JsonData data)
        {
            // The friend stamina allowances come only from this data and are overwritten on every
            // call. int.Parse throws if either value is not an integer string.
            LeftFriCoinReceiveTime = int.Parse(data["FCReceiveTime"].ToString());
            LeftFriCoinSendTime = int.Parse(data["FCSendTime"].ToString());
            //如果服务器端判定时间到，强制服务器端刷新数据
            bool needreset = (bool)data["needRefreshCommonData"];
            if (needreset)
                ResetDailyData();
        }

        /// <summary>
        /// Only the daily reset response is handled; every other event name is ignored.
        /// </summary>
        void OnServerMessage(string eventName, LitJson.JsonData data)
        {
            switch (eventName)
            {
                case EventName.DailyCommonResetRefreshResp:       //每日重置数据命令
                    LoadResetData(data);
                    break;
            }
        }

        /// <summary>
        /// 购买次数
        /// </summary>
        /// <param name="type"></param>
        public void PurchaseTimes(PurchaseTimesType type)
        {
            // Each case shows a confirmation dialog with the current 1-based purchase ordinal, the
            // remaining purchases and the price for that ordinal. The lambda runs on confirmation
            // and, after a successful buy, calls PurchaseTimes again so the dialog reopens with
            // the updated ordinal and price.
            switch (type)
            {
                case PurchaseTimesType.Dungeon:
                    {
                        var price = Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.Dungeon, DungeonStageRushBuyTime_Num);
                        MessageHelper.ShowPurchaseTimesMessage(type, (int)DungeonStageRushBuyTime_Num, (int)LeftDungeonStageRushBuyTime, price, () =>
                        {
                            // A held item 21 is spent first. It adds one attempt without touching
                            // the purchase counter, so it is allowed even when the diamond
                            // purchase limit is used up.
                            if (User.Me.CurHero.ItemInfoList[Singleton<ItemManager>.Instance.AllItemDic[21]] > 0)
                            {
                                User.Me.CurHero.RemoveItem(Singleton<ItemManager>.Instance.AllItemDic[21], 1);
                                LeftDungeonStageRushTime++;
                                Singleton<MessageManager>.Instance.CastEvent("Data", "purchaseTimeSuccess");
                                PurchaseTimes(type);
                                MessageHelper.ShowShortMessage(new string[] { "购买成功！" });
                            }
                            else if (LeftDungeonStageRushBuyTime <= 0)
                            {
                                // Reached only when no item 21 is held and the paid limit is
                                // exhausted.
                                MessageHelper.ShowTimesUsedUpMessage(type);
                                return;
                            }
                            else
                            {
                                // IsCostAvailable decides whether the diamond price can be paid.
                                // Only when it returns true are the counter and the attempts
                                // raised.
                                var isEnough = RewardHelper.IsCostAvailable(UsedItemType.Diamond, price, "购买每日地牢挑战次数");
                                if (isEnough)
                                {
                                    // Raising the counter moves the next price lookup and the
                                    // remaining count on by one. After the first buy the counter
                                    // goes from 1 to 2, so with a limit of 3 two purchases remain.
                                    DungeonStageRushBuyTime_Num++;
                                    LeftDungeonStageRushTime++;
                                    Singleton<MessageManager>.Instance.CastEvent("Data", "purchaseTimeSuccess");
                                    PurchaseTimes(type);
                                    MessageHelper.ShowShortMessage(new string[] { "购买成功！" });
                                }
                            }
                        });
                        break;
                    }
                case PurchaseTimesType.Stage:
                    {
                        var price = Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.Stage, StageRushBuyTime_Num);
                        MessageHelper.ShowPurchaseTimesMessage(type, (int)StageRushBuyTime_Num, (int)LeftStageRushBuyTime, price, () =>
                        {
                            // Same flow as the dungeon case, with item 20 spent before diamonds
                            // and without raising the stage purchase counter.
                            if (User.Me.CurHero.ItemInfoList[Singleton<ItemManager>.Instance.AllItemDic[20]] > 0)
                            {
                                User.Me.CurHero.RemoveItem(Singleton<ItemManager>.Instance.AllItemDic[20], 1);
                                LeftStageRushTime++;
                                Singleton<MessageManager>.Instance.CastEvent("Data", "purchaseTimeSuccess");
                                PurchaseTimes(type);
                                MessageHelper.ShowShortMessage(new string[] { "购买成功！" });
                            }
                            else if (LeftStageRushBuyTime <= 0)
                            {
                                MessageHelper.ShowTimesUsedUpMessage(type);
                                return;
                            }
                            else
                            {
                                var isEnough = RewardHelper.IsCostAvailable(UsedItemType.Diamond, price, "购买每日扫荡次数");
                                if (isEnough)
                                {
                                    StageRushBuyTime_Num++;
                                    LeftStageRushTime++;
                                    Singleton<MessageManager>.Instance.CastEvent("Data", "purchaseTimeSuccess");
                                    PurchaseTimes(type);
                                    MessageHelper.ShowShortMessage(new string[] { "购买成功！" });
                                }
                            }
                        });
                        break;
                    }
                case PurchaseTimesType.Pvp:
                    {
                        var price = Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.Pvp, PvpBuyTimes_Num);
                        MessageHelper.ShowPurchaseTimesMessage(type, (int)PvpBuyTimes_Num, (int)LeftPvpBuyTime, price, () =>
                        {
                            // PvP has no item path, so the purchase limit is checked first.
                            if (LeftPvpBuyTime <= 0)
                            {
                                MessageHelper.ShowTimesUsedUpMessage(type);
                                return;
                            }
                            else
                            {
                                var isEnough = RewardHelper.IsCostAvailable(UsedItemType.Diamond, price, "购买每日竞技场挑战次数");
                                if (isEnough)
                                {
                                    PvpBuyTimes_Num++;
                                    LeftPvpRushTime++;
                                    Singleton<MessageManager>.Instance.CastEvent("Data", "purchaseTimeSuccess");
                                    PurchaseTimes(type);
                                    MessageHelper.ShowShortMessage(new string[] { "购买成功！" });
                                }
                            }
                        });
                        break;
                    }
                // These types have no purchase flow here; they are checked through
                // IsRefreshTimeAvailable. Types with no case, such as GuildStore, do nothing.
                case PurchaseTimesType.BlackStore:
                    break;
                case PurchaseTimesType.Build:
                    break;
                case PurchaseTimesType.FastFight:
                    break;
                case PurchaseTimesType.PurchaseGold:
                    break;
            }
        }

        /// <summary>
        /// 刷新黑店、刷新公会商店、刷新打造、刷新快速战斗、刷新购买金币
        /// </summary>
        /// <param name="type"></param>
        public bool IsRefreshTimeAvailable(PurchaseTimesType type)
        {
            // Only checks that one more use is allowed and affordable; it raises no counter, so
            // the matching Left value drops only when the corresponding _Num property is raised
            // elsewhere. When the limit is reached, the used-up message is shown before returning
            // false.
            switch (type)
            {
                case PurchaseTimesType.BlackStore:
                    if (LeftBlackStoreTime <= 0)
                    {
                        MessageHelper.ShowTimesUsedUpMessage(type);
                        return false;
                    }
                    // The price depends on how many refreshes have been used today, through the
                    // 1-based counter.
                    var price = Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.BlackStore, BlackStoreTimes_Num);
                    return RewardHelper.IsCostAvailable(UsedItemType.Diamond, price, "刷新黑店");
                case PurchaseTimesType.GuildStore:
                    if (LeftGuildStoreRefresh <= 0)
                    {
                        MessageHelper.ShowTimesUsedUpMessage(type);
                        return false;
                    }
                    // The guild store price comes from GuildStoreManager, not from the refresh
                    // counter.
                    var guildRefreshPrice = Singleton<GuildStoreManager>.Instance.GuildRefreshPrice;
                    return RewardHelper.IsCostAvailable(UsedItemType.Diamond, guildRefreshPrice, "刷新公会商店");
                case PurchaseTimesType.FastFight:
                    if (LeftFastFightTime <= 0)
                    {
                        MessageHelper.ShowTimesUsedUpMessage(type);
                        return false;
                    }
                    var price2 = Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.FastFight, FastFightTime_Num);
                    return RewardHelper.IsCostAvailable(UsedItemType.Diamond, price2, "快速战斗");
                case PurchaseTimesType.Build:
                    if (LeftBuildTime <= 0)
                    {
                        MessageHelper.ShowTimesUsedUpMessage(type);
                        return false;
                    }
                    var price3 = Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.Build, BuildTime_Num);
                    return RewardHelper.IsCostAvailable(UsedItemType.Diamond, price3, "刷新打造装备");
                case PurchaseTimesType.PurchaseGold:
                    if (LeftPurchaseGoldTime <= 0)
                    {
                        MessageHelper.ShowTimesUsedUpMessage(type);
                        return false;
                    }
                    var price4 = Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.PurchaseGold, PurchaseGoldTime_Num);
                    return RewardHelper.IsCostAvailable(UsedItemType.Diamond, price4, "购买金币");
            }

            // Types without a case return false with no message.
            return false;
        }

    }
}
