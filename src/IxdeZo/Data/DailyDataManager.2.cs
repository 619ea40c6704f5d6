/*
 * Holds the player's per-day usage counters, stored as ObscuredInt, and works out from them how
 * many uses remain. InitLocalData and ResetDailyData zero the counters, InitNewHeroData seeds the
 * remaining counts, Load copies from a stored instance, LoadServerData overwrites from a server
 * JSON object, and PurchaseTimes adds one at a time. The LeftXxx properties subtract a used count
 * from a cap read from privilege data when they are accessed, so they follow changes on either
 * side. Save and Load share one storage key, and LoadServerData needs DailyCommonData to exist
 * before it runs.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;
using BelleRo;

namespace IxdeZo.Data
{
    /// <summary>
    /// Fields ending in _Num or Times count uses, and PurchaseTimes raises some of them. The
    /// LeftXxx fields hold remaining counts directly. The computed LeftXxx properties turn a used
    /// count into a remaining count by subtracting it from a cap.
    /// </summary>
    public class DailyDataManager
    {
        // 体力购买次数
        public ObscuredInt StageRushBuyTime_Num;
        // 剩余体力购买次数
        public int LeftStageRushBuyTime
        {
            get
            {
                // Example: StageRushBuyTime_Num 2 and rushTimesMax 5 give 3. With no privilege
                // data the cap falls back to the used count itself, so the result is 0.
                int num = (int)StageRushBuyTime_Num;
                VIPPrivilegeData privilegeData = PrivilegeData;
                int rushTimeMax = privilegeData == null ? num : privilegeData.rushTimesMax;
                return rushTimeMax - num;
            }
        }
        // 剩余体力次数(副本)
        public ObscuredInt LeftStageRushTime;
        /// <summary>
        /// These remaining counts are stored, not derived. InitNewHeroData seeds them and
        /// LoadServerData overwrites them, but nothing in this class lowers them.
        /// </summary>
        public ObscuredInt LeftDungeonStageRushTime;
        public ObscuredInt LeftPvpRushTime;

        // 金币购买次数
        public ObscuredInt PurchaseGoldTime_Num;
        /// <summary>
        /// The result is not clamped: a cap of 10 with a count of 12 gives -2.
        /// </summary>
        public int LeftPurchaseGoldTime => (int)BasicInfo.VipPurchaseTimesMax - (int)PurchaseGoldTime_Num;

        // 副本体力购买次数
        public ObscuredInt DungeonStageRushBuyTime_Num;
        /// <summary>
        /// The cap comes from VIPData.PrivilegeData, not from the PrivilegeData property, so the
        /// null fallback in LeftStageRushBuyTime does not apply here.
        /// </summary>
        public int LeftDungeonStageRushBuyTime => (int)VIPData.PrivilegeData.dungeonRushTimesMax - (int)DungeonStageRushBuyTime_Num;



        // PVP购买次数
        public ObscuredInt PvpBuyTimes_Num;
        /// <summary>
        /// Example: VipPvpTimesMax 5 and PvpBuyTimes_Num 2 leave 3 purchases.
        /// </summary>
        public int LeftPvpBuyTime { get { return (int)BasicInfo.VipPvpTimesMax - (int)PvpBuyTimes_Num; } }

        // 刷新精灵次数
        public ObscuredInt RefreshPetTime_num;
        // 精灵抽卡次数
        public ObscuredInt PetDrawingOnceTimes;

        // 黑暗神殿已经购买的次数
        public ObscuredInt BlackStoreTimes_Num;
        /// <summary>
        /// BlackStoreTimes_Num is subtracted without a cast, so this relies on ObscuredInt
        /// converting implicitly to int.
        /// </summary>
        public int LeftBlackStoreTime { get { return (int)BasicInfo.PrivilegeData.BarkShopTimesMax - BlackStoreTimes_Num; } }

        // 时装商店
        public ObscuredInt DressStoreRefreshTime;

        // 工会任务
        public ObscuredInt GuildTaskRefreshTimes;

        // 购买家园次数
        public ObscuredInt BuildTime_Num;
        /// <summary>
        /// The cap is HomeTimesMax. BuildTime_Num has no PurchaseTimes case; it changes only
        /// through the reset methods, Load, LoadServerData (param14) or direct assignment.
        /// </summary>
        public int LeftBuildTime => BasicInfo.PrivilegeData.HomeTimesMax - (int)BuildTime_Num;

        // 快速战斗
        public ObscuredInt FastFightTime_Num;
        /// <summary>
        /// Same shape as LeftBuildTime. FastFightTime_Num is also not among the PurchaseTimes
        /// cases.
        /// </summary>
        public int LeftFastFightTime => BasicInfo.PrivilegeData.FastFightTimesMax - (int)FastFightTime_Num;

        // 工会商店商品刷新
        public ObscuredInt GuildStoreRefreshTime;
        /// <summary>
        /// The cap is the constant 3, not a privilege value: a count of 1 leaves 2, and a count of
        /// 4 gives -1.
        /// </summary>
        public int LeftGuildStoreRefresh => 3 - (int)GuildStoreRefreshTime;

        /// <summary>
        /// Read from LocalGameManager on every access, so it reflects the current value and may be
        /// null.
        /// </summary>
        public VIPPrivilegeData PrivilegeData => LocalGameManager.Instance.VipPrivilege;

        /// <summary>
        /// InitNewHeroData seeds both with 5, and LoadServerData reads them from param18 and
        /// param19.
        /// </summary>
        public ObscuredInt LeftFriCoinReceiveTime; // 领取好友友情币的次数
        public ObscuredInt LeftFriCoinSendTime;    // 好友赠送的友情币的次数

        /// <summary>
        /// 每日公共数据
        /// </summary>
        public DailyCommonData DailyCommonData;

        /// <summary>
        /// Zeroes every counter, including the stored remaining counts, and replaces
        /// DailyCommonData with a new instance. InitNewHeroData gives the remaining counts their
        /// starting values, so it must come after this call or they end at 0.
        /// </summary>
        public void InitLocalData()
        {
            StageRushBuyTime_Num = 0;
            LeftStageRushTime = 0;
            LeftDungeonStageRushTime = 0;
            LeftPvpRushTime = 0;

            // 初始化黑暗神殿次数
            BlackStoreTimes_Num = 0;

            // 初始化工会商店刷新
            GuildStoreRefreshTime = 0;

            // 初始化PVP购买次数
            PvpBuyTimes_Num = 0;

            // 初始化刷新精灵次数
            RefreshPetTime_num = 0;

            // 初始化精灵抽卡次数
            PetDrawingOnceTimes = 0;

            // 初始化黄金购买次数
            PurchaseGoldTime_Num = 0;

            // 初始化副本体力购买次数
            DungeonStageRushBuyTime_Num = 0;

            // 初始化时装商店
            DressStoreRefreshTime = 0;

            // 初始化工会任务
            GuildTaskRefreshTimes = 0;

            // 初始化家园次数
            BuildTime_Num = 0;

            // 初始化快速战斗次数
            FastFightTime_Num = 0;

            // 初始化每日公共数据
            DailyCommonData = new DailyCommonData();

            LeftFriCoinReceiveTime = 0;
            LeftFriCoinSendTime = 0;
        }


        /// <summary>
        /// Zeroes the same fields as InitLocalData in a different order. Each assignment is
        /// independent, so the end state is the same, including a fresh DailyCommonData.
        /// </summary>
        public void ResetDailyData()
        {
            StageRushBuyTime_Num = 0;
            LeftStageRushTime = 0;
            LeftDungeonStageRushTime = 0;
            LeftFriCoinReceiveTime = 0;
            LeftFriCoinSendTime = 0;
            LeftPvpRushTime = 0;

            BlackStoreTimes_Num = 0;

            GuildStoreRefreshTime = 0;

            PvpBuyTimes_Num = 0;

            PurchaseGoldTime_Num = 0;

            DungeonStageRushBuyTime_Num = 0;

            RefreshPetTime_num = 0;

            PetDrawingOnceTimes = 0;

            DressStoreRefreshTime = 0;

            GuildTaskRefreshTimes = 0;

            BuildTime_Num = 0;

            FastFightTime_Num = 0;

            DailyCommonData = new DailyCommonData();
        }

        // 新的英雄数据
        public void InitNewHeroData()
        {
            // Starting allowances: 3 stage, 3 dungeon stage, 5 friend-coin receive, 5 friend-coin
            // send and 15 PVP. The used counters are left as they are.
            LeftStageRushTime = 3;
            LeftDungeonStageRushTime = 3;
            LeftFriCoinReceiveTime = 5;
            LeftFriCoinSendTime = 5;
            LeftPvpRushTime = 15;
        }

        public void InitEventListener()
        {
        }

        public void Save()
        {
            // Passes the whole instance under DailyDataKey, the same key Load reads from.
            DataManager.Instance.SaveData(EditorDataKey.DailyDataKey, this);
        }

        public void Load()
        {
            // The read instance is only a source: its values are copied field by field into this
            // object, so references to this manager stay valid. If Read yields null, the first
            // field access throws.
            DailyDataManager localParam = DataManager.Instance.Read<DailyDataManager>(EditorDataKey.DailyDataKey);
            StageRushBuyTime_Num = localParam.StageRushBuyTime_Num;
            LeftStageRushTime = localParam.LeftStageRushTime;
            LeftDungeonStageRushTime = localParam.LeftDungeonStageRushTime;
            LeftPvpRushTime = localParam.LeftPvpRushTime;

            // 读取黑暗神殿次数
            BlackStoreTimes_Num = localParam.BlackStoreTimes_Num;

            // 读取工会商店刷新
            GuildStoreRefreshTime = localParam.GuildStoreRefreshTime;

            // 读取工会任务刷新
            GuildTaskRefreshTimes = localParam.GuildTaskRefreshTimes;

            DressStoreRefreshTime = localParam.DressStoreRefreshTime;
            // PVP购买次数
            PvpBuyTimes_Num = localParam.PvpBuyTimes_Num;

            // 刷新精灵次数
            RefreshPetTime_num = localParam.RefreshPetTime_num;

            // 精灵抽卡次数
            PetDrawingOnceTimes = localParam.PetDrawingOnceTimes;

            // 黄金购买次数
            PurchaseGoldTime_Num = localParam.PurchaseGoldTime_Num;

            // 副本体力购买次数
            DungeonStageRushBuyTime_Num = localParam.DungeonStageRushBuyTime_Num;

            // 购买家园次数
            BuildTime_Num = localParam.BuildTime_Num;

            // 快速战斗
            FastFightTime_Num = localParam.FastFightTime_Num;

            // 读取每日公共数据
            DailyCommonData = localParam.DailyCommonData;

            LeftFriCoinReceiveTime = localParam.LeftFriCoinReceiveTime;
            LeftFriCoinSendTime = localParam.LeftFriCoinSendTime;
        }

        public void LoadServerData(JsonData serverDataModel)
        {
            // A null payload leaves every counter and DailyCommonData untouched.
            if (serverDataModel == null)
                return;
            // Each counter is matched to a fixed server key by name, not by position. Each value
            // goes through LitJson's explicit int conversion and is written through
            // ObscuredTypesHelper.SetValue by ref.
            ObscuredTypesHelper.SetValue(ref StageRushBuyTime_Num, (int)serverDataModel[TableKey.param1]);
            ObscuredTypesHelper.SetValue(ref LeftStageRushTime, (int)serverDataModel[TableKey.param2]);
            ObscuredTypesHelper.SetValue(ref LeftDungeonStageRushTime, (int)serverDataModel[TableKey.param3]);
            ObscuredTypesHelper.SetValue(ref LeftPvpRushTime, (int)serverDataModel[TableKey.param4]);
            ObscuredTypesHelper.SetValue(ref BlackStoreTimes_Num, (int)serverDataModel[TableKey.param5]);
            ObscuredTypesHelper.SetValue(ref DressStoreRefreshTime, (int)serverDataModel[TableKey.param6]);
            ObscuredTypesHelper.SetValue(ref PvpBuyTimes_Num, (int)serverDataModel[TableKey.param7]);
            ObscuredTypesHelper.SetValue(ref RefreshPetTime_num, (int)serverDataModel[TableKey.param8]);
            ObscuredTypesHelper.SetValue(ref PetDrawingOnceTimes, (int)serverDataModel[TableKey.param9]);
            ObscuredTypesHelper.SetValue(ref DungeonStageRushBuyTime_Num, (int)serverDataModel[TableKey.param10]);
            ObscuredTypesHelper.SetValue(ref PurchaseGoldTime_Num, (int)serverDataModel[TableKey.param11]);
            ObscuredTypesHelper.SetValue(ref GuildTaskRefreshTimes, (int)serverDataModel[TableKey.param13]);
            ObscuredTypesHelper.SetValue(ref BuildTime_Num, (int)serverDataModel[TableKey.param14]);
            ObscuredTypesHelper.SetValue(ref FastFightTime_Num, (int)serverDataModel[TableKey.param15]);
            ObscuredTypesHelper.SetValue(ref GuildStoreRefreshTime, (int)serverDataModel[TableKey.param16]);
            ObscuredTypesHelper.SetValue(ref LeftFriCoinReceiveTime, (int)serverDataModel[TableKey.param18]);
            ObscuredTypesHelper.SetValue(ref LeftFriCoinSendTime, (int)serverDataModel[TableKey.param19]);
            // Runs last with the same JSON object. DailyCommonData must already be set by
            // InitLocalData, ResetDailyData or Load.
            DailyCommonData.LoadServerData(serverDataModel);
        }

        /// <summary>
        /// Adds one to the used counter for the given type and checks no cap. Dress store adds to
        /// DressStoreRefreshTime and pet drawing adds to PetDrawingOnceTimes. Any type not listed
        /// reaches the default and changes nothing.
        /// </summary>
        public void PurchaseTimes(PurchaseTimesType purchaseTimesType)
        {
            switch (purchaseTimesType)
            {
                case PurchaseTimesType.PST_Stage:
                    StageRushBuyTime_Num++;
                    break;
                case PurchaseTimesType.PST_DunStage:
                    DungeonStageRushBuyTime_Num++;
                    break;
                case PurchaseTimesType.PST_PVP:
                    PvpBuyTimes_Num++;
                    break;
                case PurchaseTimesType.PST_BlackStore:
                    BlackStoreTimes_Num++;
                    break;
                case PurchaseTimesType.PST_DressStore:
                    DressStoreRefreshTime++;
                    break;
                case PurchaseTimesType.PST_PetDrawing:
                    PetDrawingOnceTimes++;
                    break;
                case PurchaseTimesType.PST_PetRefresh:
                    RefreshPetTime_num++;
                    break;
                case PurchaseTimesType.PST_Gold:
                    PurchaseGoldTime_Num++;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Only pet refresh is limited, and its count must be below 3. From 0, three
        /// PurchaseTimes(PST_PetRefresh) calls raise it to 3, after which this returns false. Every
        /// other type returns true whatever its counter.
        /// </summary>
        public bool IsRefreshTimeAvailable(PurchaseTimesType purchaseTimesType) {
            switch (purchaseTimesType) {
                case PurchaseTimesType.PST_PetRefresh:
                    return RefreshPetTime_num < 3;
                default:
                    return true;
            }
        }
    }
}
