/*
 * Tracks purchase-driven activities: a running purchase total with its reward tiers, a daily
 * diamond task, a monthly diamond plate whose refresh count picks the cost and reward tier, and
 * seven-day diamond rewards. The constructor registers the cumulative and plate activities with
 * EDActivityManager under their button keys, with reset callbacks that point back here.
 * InitLocalData or InitNewHeroData rebuild the dictionaries from LocalData tables. Load and the
 * server loaders then index those dictionaries by ID to apply saved progress, so they must run
 * after the dictionaries are filled. Purchase events reaching EventHandler update the total, copy
 * it into every tier and mark the daily task done.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// XLua exposes this class to Lua calls and allows a stateless hotfix to replace its methods.
    /// </summary>
    [LuaCallCSharp, Hotfix(HotfixFlag.Stateless)]
    public class PurchaseActivityManager : Singleton<PurchaseActivityManager>
    {
        /// <summary>
        /// Running sum of purchase prices received while the cumulative activity is active;
        /// ResetSumUpDiamond sets it back to zero.
        /// </summary>
        private int m_purchaseActivitySumValue;
        /// <summary>
        /// Cumulative purchase tiers keyed by activity ID; table rows that share an ID merge into
        /// one entry carrying several rewards.
        /// </summary>
        public Dictionary<int ,PurchaseActivityInfo> SumUpAcitvityList;

        private bool m_dailyDiamondIsCompleted;
        public Dictionary<int, DailyDiamondActivityInfo> DailyDiamondList;

        /// <summary>
        /// Plate refreshes used this month; LeftTime, CurrentCost, NextAvailablePrivilege and
        /// CurrentRewardInfoList all derive from it.
        /// </summary>
        private int m_currentPlateTime;
        /// <summary>
        /// Plate reward options grouped by refresh number (GetTime), so key 1 holds what the first
        /// refresh offers.
        /// </summary>
        public Dictionary<int,List<PlateRewardInfo>> AllRewardInfoDic; 

        public Dictionary<int,SevenDayDiamondActivityInfo> AllSevenDayDic;

        public PurchaseActivityManager()
        {
            SumUpAcitvityList = new Dictionary<int, PurchaseActivityInfo>();
            DailyDiamondList = new Dictionary<int, DailyDiamondActivityInfo>();
            AllRewardInfoDic = new Dictionary<int , List<PlateRewardInfo>>();
            AllSevenDayDic = new Dictionary<int, SevenDayDiamondActivityInfo>();

            var sumDiamond = new SumUpDiamondInfo();
            sumDiamond.ButtonName = "btn_sumDiamond";
            // The callback lets EDActivityManager run ResetSumUpDiamond through the activity entry
            // it stores under this button key.
            sumDiamond.ResetDataCallBack = ResetSumUpDiamond;
            Singleton<EDActivityManager>.Instance.AllActivityDic.Add(sumDiamond.ButtonName, sumDiamond);

            var privilegeDiamond = new DiamondPlateInfo();
            privilegeDiamond.ButtonName = "btn_privilegePlate";
            privilegeDiamond.ResetDataCallBack = ResetDiamondPlate;
            Singleton<EDActivityManager>.Instance.AllActivityDic.Add(privilegeDiamond.ButtonName, privilegeDiamond);
        }

        /// <summary>
        /// Subscribes EventHandler to messages of the given type; InitEventListener passes "Data".
        /// </summary>
        public void Register(string type)
        {
            Singleton<MessageManager>.Instance.AddListener(EventHandler, type);
        }

        public void Obsolete()
        {

        }

        /// <summary>
        /// Both blocks match the same three purchase keys, so one purchase adds its price to the
        /// total (only while the cumulative activity is active), copies the total into every tier
        /// and flags the daily task complete. Example: total 300 and a purchase priced 60 while
        /// active gives 360 on every tier; while inactive, the tiers are set to 300 again.
        /// hash["newValue"] must hold a PurchaseBaseInfo, or the cast throws.
        /// </summary>
        public void EventHandler(string key, Hashtable hash)
        {
            if (key == "purchaseMonthCard" || key == "purchaseUltraCard" || key == "purchaseDiamond")
            {
                var data = (PurchaseBaseInfo)hash["newValue"];
                if(IsInSumUpDiamond)
                {
                    PurchaseActivitySumValue += data.Price;
                }
                Singleton<EDActivityManager>.Instance.Save();
            }

            if (key == "purchaseDiamond" || key == "purchaseMonthCard" || key == "purchaseUltraCard")
            {
                SetSumUpValue(PurchaseActivitySumValue);
                DailyDiamondIsCompleted = true;
                Singleton<EDActivityManager>.Instance.Save();
            }
        }

        /// <summary>
        /// True when any tier is completed but not yet received.
        /// </summary>
        public bool HasNewSumUp
        {
            get{
                foreach(var data in SumUpAcitvityList.Values)
                {
                    if (data.IsCompleted && !data.IsReceived)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Active status comes from EDActivityManager's key list, not from state held here.
        /// </summary>
        public bool IsInSumUpDiamond
        {
            get{
                return Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains("btn_sumDiamond");
            }
        }

        public bool HasNewDailyDiamond
        {
            get{
                foreach(var data in DailyDiamondList.Values)
                {
                    if (data.IsCompleted && !data.IsReceived)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True when refreshes remain this month and the hero's diamonds, cast to int, cover the
        /// next refresh. Example: MaxTimes 5, 2 used, cost 100, hero holds 120 gives true.
        /// </summary>
        public bool HasNewPrivilegePlate
        {
            get{
                //是否有钻石高于储值
                if (LeftTime > 0 && (int)User.Me.CurHero.Diamond >= CurrentCost)
                {
                    return true;
                }
                return false;
            }
        }

        #region SumDiamond

        //当前累积充值数额
        public int PurchaseActivitySumValue
        {
            get
            {
                return m_purchaseActivitySumValue;
            }

            set
            {
                m_purchaseActivitySumValue = value;
            }
        }
        #endregion

        #region DailyValue

        public bool DailyDiamondIsCompleted
        {
            get
            {
                return m_dailyDiamondIsCompleted;
            }
            set
            {
                m_dailyDiamondIsCompleted = value;
            }
        }
        #endregion

        public override void InitEventListener()
        {
            Register("Data");
        }


        #region DiamondPlate

        /// <summary>
        /// 本月的可刷新次数
        /// </summary>
        public int MaxTimes
        {
            get{
                return Singleton<PrivilegeManager>.Instance.Privilege.DiamondPlateTime;
            }
        }

        /// <summary>
        /// 剩余刷新次数
        /// </summary>
        public int LeftTime
        {
            // Example: MaxTimes 5 with 2 refreshes used gives 3. A result of zero or less makes
            // HasNewPrivilegePlate report false.
            get
            {
                return MaxTimes - CurrentPlateTime;
            }
           
        }

        /// <summary>
        /// 砖石高于比出当前价格，下一个特权
        /// </summary>
        public int NextAvailablePrivilege
        {
            // Walks PrivilegeDataList in stored order and stops at the first privilege whose
            // DiamondPlateTime exceeds the refreshes used. If none does, the last ID is returned,
            // and 0 if the list is empty. Example: times 2, 4, 6 with 3 used stops at the second
            // entry.
            get
            {
                var result = 0;
                foreach (var info in MonoSingleton<LocalData>.Instance.PrivilegeDataList)
                {
                    result = info.ID;
                    if ((info.DiamondPlateTime - CurrentPlateTime) > 0)
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// 当前刷新需要钻石
        /// </summary>
        public int CurrentCost
        {
            // The next refresh costs whatever the row with GetTime equal to CurrentPlateTime + 1
            // says. When no row matches, the GetTime 8 row is used instead. Example: 2 used looks
            // up GetTime 3.
            get
            {
                var listResult = MonoSingleton<LocalData>.Instance.diamondPlateList.Find(t => t.GetTime == (CurrentPlateTime + 1));
                if (listResult == null)
                {
                    listResult = MonoSingleton<LocalData>.Instance.diamondPlateList.Find(t => t.GetTime == 8);

                    return listResult.DiamondCost;
                }
                else
                    return listResult.DiamondCost;

            }
         
        }

        /// <summary>
        /// 刷新的次数
        /// </summary>
        public int CurrentPlateTime
        {
            get
            {
                return m_currentPlateTime;
            }

            set
            {
                m_currentPlateTime = value;
            }
        }

        /// <summary>
        /// 当前奖励列表
        /// </summary>
        public List<PlateRewardInfo> CurrentRewardInfoList
        {
            // Refresh counts 0 to 7 map to key count + 1, and anything above 7 maps to key 8.
            // Indexing throws KeyNotFoundException if the plate table has no rows for that key.
            get{
                var result = 1;
                result = CurrentPlateTime + 1;
                if (CurrentPlateTime > 7)
                {
                    result = 8;
                }
                return  AllRewardInfoDic[result];
            }
        }

        /// <summary>
        /// 重置钻石盘月度奖励刷新
        /// </summary>
        public void ResetDiamondPlate()
        {
            // Only the used count is cleared. It is saved through EDActivityManager, because this
            // class's Save does not write the plate count.
            CurrentPlateTime = 0;
            Singleton<EDActivityManager>.Instance.Save();
        }

        #endregion
        #region InitData
        /// <summary>
        /// Rebuilds the tier, daily, plate and seven-day lookups from LocalData tables with default
        /// state; saved progress returns only through Load or the server loaders afterwards.
        /// </summary>
        public override void InitLocalData()
        {
            SumUpAcitvityList.Clear();
            MonoSingleton<LocalData>.Instance.SumupDataList.ForEach(t => AddDataToDic(t, SumUpAcitvityList));

            DailyDiamondList.Clear();
            MonoSingleton<LocalData>.Instance.dailyDiamondDataList.ForEach(t => AddDataToDic(t, DailyDiamondList));

            AllRewardInfoDic.Clear();
            MonoSingleton<LocalData>.Instance.diamondPlateList.ForEach(t => AddDataToDic(t));

            AllSevenDayDic.Clear();
            MonoSingleton<LocalData>.Instance.SevenDayDiamondActivityList.ForEach(t => AddDataToDic(t));

        }

        /// <summary>
        /// For a new hero this clears the plate count and the daily flag and rebuilds the tier,
        /// daily and seven-day entries. AllRewardInfoDic and PurchaseActivitySumValue are left as
        /// they are.
        /// </summary>
        public override void InitNewHeroData()
        {
            CurrentPlateTime = 0;
            DailyDiamondIsCompleted = false;
            SumUpAcitvityList.Clear();
            MonoSingleton<LocalData>.Instance.SumupDataList.ForEach(t => AddDataToDic(t, SumUpAcitvityList));

            DailyDiamondList.Clear();
            MonoSingleton<LocalData>.Instance.dailyDiamondDataList.ForEach(t => AddDataToDic(t, DailyDiamondList));

            AllSevenDayDic.Clear();
            MonoSingleton<LocalData>.Instance.SevenDayDiamondActivityList.ForEach(t => AddDataToDic(t));
        }

        /// <summary>
        /// Rebuilding from the table discards the completed and received state of each daily entry.
        /// Save then stores the fresh lists locally and on the server.
        /// </summary>
        public  void ResetDailyData()
        {
            DailyDiamondIsCompleted = false;
            DailyDiamondList.Clear();
            MonoSingleton<LocalData>.Instance.dailyDiamondDataList.ForEach(t => AddDataToDic(t, DailyDiamondList));
            Save();
        }

        /// <summary>
        /// Zeroes the total and rebuilds the tiers, then saves both this class's lists and
        /// EDActivityManager's own data.
        /// </summary>
        public void ResetSumUpDiamond()
        {
            PurchaseActivitySumValue = 0;
            SumUpAcitvityList.Clear();
            MonoSingleton<LocalData>.Instance.SumupDataList.ForEach(t => AddDataToDic(t, SumUpAcitvityList));
            Save();
            Singleton<EDActivityManager>.Instance.Save();
        }

        /// <summary>
        /// The first row for an ID constructs the info object, and later rows with that ID each
        /// append one reward. RewardType text is parsed into CommonRewardType, and Enum.Parse
        /// throws ArgumentException on a name that is not in the enum.
        /// </summary>
        void AddDataToDic(EDActivityData data, Dictionary<int, PurchaseActivityInfo> theDic)
        {
            if (theDic.ContainsKey(data.ID))
            {
                theDic[data.ID].RewardList.Add(new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
            }
            else
            {
                theDic.Add(data.ID, new PurchaseActivityInfo(data));
            }
        }

        /// <summary>
        /// Same merge rule as the cumulative overload, applied to daily entries.
        /// </summary>
        void AddDataToDic(EDActivityData data, Dictionary<int, DailyDiamondActivityInfo> theDic)
        {
            if (theDic.ContainsKey(data.ID))
            {
                theDic[data.ID].RewardList.Add(new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
            }
            else
            {
                theDic.Add(data.ID, new DailyDiamondActivityInfo(data));
            }
        }

        /// <summary>
        /// Groups plate rows into lists by GetTime. Unlike the ID-keyed overloads, each row becomes
        /// its own PlateRewardInfo rather than an extra reward.
        /// </summary>
        void AddDataToDic(PrivilegeDiamondData data)
        {
            if (AllRewardInfoDic.ContainsKey(data.GetTime))
            {
                AllRewardInfoDic[data.GetTime].Add(new PlateRewardInfo(data));
            }
            else
            {
                var listTemp = new List<PlateRewardInfo>();
                var temp = new PlateRewardInfo(data);
                listTemp.Add(temp);
                AllRewardInfoDic.Add(data.GetTime, listTemp);
            }
        }

        /// <summary>
        /// Seven-day rows merge by ID in the same way as the cumulative tiers.
        /// </summary>
        void AddDataToDic(SevenDayActivity data)
        {
            if (AllSevenDayDic.ContainsKey(data.ID))
            {
                AllSevenDayDic[data.ID].RewardList.Add(new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
            }
            else
            {
                AllSevenDayDic.Add(data.ID, new SevenDayDiamondActivityInfo(data));
            }
        }

       /// <summary>
       /// Each tier holds its own copy of the running total, so this has to be called after the
       /// total changes before tiers can see the new value.
       /// </summary>
       public void SetSumUpValue(int value)
        {
            foreach(var data in SumUpAcitvityList.Values)
            {
                data.CurrentValue = value;
            }
        }
        #endregion

        #region DataSave&Load
        /// <summary>
        /// Writes the cumulative and daily states under the local keys SumDiamondActivityInfo and
        /// DailyDiamondActivity, then sends the same lists to the server. Seven-day data is saved
        /// separately by SaveSevenDayData.
        /// </summary>
        public void Save()
        {
            var listSumUp = new List<EDActivitySaveData>();
            var listDailyDiamond = new List<EDActivitySaveData>();

            foreach (var pair in SumUpAcitvityList)
            {
                listSumUp.Add(pair.Value.GetSaveData());
            }

            foreach(var pair in DailyDiamondList)
            {
                listDailyDiamond.Add(pair.Value.GetSaveData());
            }

            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("SumDiamondActivityInfo", listSumUp);
            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("DailyDiamondActivity", listDailyDiamond);

            Singleton<ServerDataManager>.Instance.SavePurchaseActivityData(listSumUp,listDailyDiamond);
        }

        public void SaveSevenDayData()
        {
            var listA = new List<SevenDayActivitySaveData>();
            foreach (var pair in AllSevenDayDic)
            {
                listA.Add(pair.Value.GetSaveData());
            }
            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("SevenDayPurchaseSaveData", listA);
            Singleton<ServerDataManager>.Instance.SaveSevenDayDiamondData(listA);
        }

        /// <summary>
        /// Applies locally saved states onto entries already built by InitLocalData or
        /// InitNewHeroData. A saved ID missing from its dictionary throws KeyNotFoundException. A
        /// null list leaves the table defaults in place.
        /// </summary>
        public void Load()
        {
            var listSumDiamond = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<EDActivitySaveData>("SumDiamondActivityInfo");
            var listDailyDiamond = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<EDActivitySaveData>("DailyDiamondActivity");
            var listSevenDay = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<SevenDayActivitySaveData>("SevenDayPurchaseSaveData");
            if (listSumDiamond!= null)
            {
                var result = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<EDActivitySaveData>("SumDiamondActivityInfo");
                result.ForEach(t => SumUpAcitvityList[t.ID].RefreshActivity(t));
            }

            if (listDailyDiamond != null)
            {
                var result = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<EDActivitySaveData>("DailyDiamondActivity");
                result.ForEach(t => DailyDiamondList[t.ID].RefreshActivity(t));
            }

            if (listSevenDay != null)
            {
                listSevenDay.ForEach(t => AllSevenDayDic[t.ID].RefreshSaveData(t));
            }
        }

        /// <summary>
        /// Expects a purchaseActivityData object holding SumUpDiamond and DailyDiamond arrays. Each
        /// array is turned back into JSON text, parsed into save records and applied by ID, just as
        /// Load does.
        /// </summary>
        public void LoadServerData(LitJson.JsonData data)
        {
            var serverData = data["purchaseActivityData"];
            if (serverData != null)
            {
                var sumDiamondList = JsonHelper.JsonToClasses<EDActivitySaveData>(serverData["SumUpDiamond"].ToString());
                sumDiamondList.ForEach(t => SumUpAcitvityList[t.ID].RefreshActivity(t));

                var dailyDiaList = JsonHelper.JsonToClasses<EDActivitySaveData>(serverData["DailyDiamond"].ToString());
                dailyDiaList.ForEach(t => DailyDiamondList[t.ID].RefreshActivity(t));
            }

        }

        /// <summary>
        /// Same pattern for seven-day records, read from PurchaseSevenDaily inside
        /// purchaseSevenDaily.
        /// </summary>
        public void LoadSevenDayData(LitJson.JsonData data)
        {
            var serverData = data["purchaseSevenDaily"];
            if(serverData !=null)
            {
                var sevenDayList = JsonHelper.JsonToClasses<SevenDayActivitySaveData>(serverData["PurchaseSevenDaily"].ToString());
                sevenDayList.ForEach(t => AllSevenDayDic[t.ID].RefreshSaveData(t));
            }
        }
        #endregion
    }
}
