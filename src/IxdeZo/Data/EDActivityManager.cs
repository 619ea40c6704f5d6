/*
 * Tracks the limited-time activities and the seven-day login activity for the current hero. Server
 * messages feed GetKeyFromServer, which merges activity records into AllActivityDic by button name
 * and lists those currently in time in ActivityKeyList; the Is… and Discount members read these
 * two collections. Seven-day entries are built from LocalData rows, and each write to ActivityDay
 * pushes the day onto every entry and rebuilds the first-purchase rewards. Save writes progress to
 * local hero data and to the server, and Load or LoadServerData read it back, which needs the
 * seven-day dictionary to be filled first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;
using FensaVel;
using FensaVel.UI;
using Server.Fight.Message;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{

    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class EDActivityManager : Singleton<EDActivityManager>
    {
        /// <summary>
        /// Only carried through Save, Load and LoadServerData; nothing else in this class reads it.
        /// </summary>
        public int activityKey;

        /// <summary>
        /// Button names whose IsInTime was true at the last GetKeyFromServer; rebuilt from empty on
        /// each call.
        /// </summary>
        public List<string> ActivityKeyList = new List<string>();
        /// <summary>
        /// Keyed by button name; entries are updated in place across server refreshes rather than
        /// replaced, so state held on an entry survives them.
        /// </summary>
        public Dictionary<string, ActivityInfo> AllActivityDic = new Dictionary<string, ActivityInfo>();
        /// <summary>
        /// Kept as ObscuredInt so the day counter is obscured in memory; writing the field directly
        /// skips SetActivityValue, writing ActivityDay does not.
        /// </summary>
        private ObscuredInt activityDay;

        private bool isFirstBuyGet;

        public FirstBuyActivityInfo FirstBuyActivity;

        /// <summary>
        /// Keyed by the ID of the LocalData rows; Load and LoadServerData look saved entries up
        /// here by that ID.
        /// </summary>
        public Dictionary<int, EDActivityInfo> SevenDayLogInActivityDic = new Dictionary<int, EDActivityInfo>();

        public List<CommonRewardData> FirstBuyRewardList = new List<CommonRewardData>();

        /// <summary>
        /// Seeds the first-purchase and seven-day entries so GetKeyFromServer updates them in place
        /// when the server sends those button names.
        /// </summary>
        public EDActivityManager()
        {
            var firstBuyInfo = new FirstBuyInfo();
            firstBuyInfo.ButtonName = "btn_firstBuy";
            AllActivityDic.Add(firstBuyInfo.ButtonName, firstBuyInfo);

            var sevenDayLoginInfo = new SevenDayLoginInfo();
            sevenDayLoginInfo.ButtonName = "btn_sevenDay";
            sevenDayLoginInfo.ResetDataCallBack = ResetSevenDayLogin;
            AllActivityDic.Add(sevenDayLoginInfo.ButtonName, sevenDayLoginInfo);
        }

        public void Register(string type)
        {
            MessageManager.Instance.AddListener(EventHandler, type);
        }

       

        public void EventHandler(string key, Hashtable hash)
        {
        }


        public ObscuredInt ActivityDay
        {
            get => activityDay;
            // Every assignment, even of the same value, reruns SetActivityValue, resetting each
            // entry's CurrentValue and rebuilding the first-purchase data.
            set
            {
                activityDay = value;
                SetActivityValue((int) activityDay);
            }
        }


        public bool HasNewActivity
        {
            get
            {
                // True as soon as one entry is completed but not yet claimed; false on an empty
                // dictionary.
                foreach (var info in SevenDayLogInActivityDic.Values)
                    if (info.IsCompleted && !info.IsReceived)
                        return true;

                return false;
            }
        }


        /// <summary>
        /// These flags only test ActivityKeyList, so they follow the last server refresh and hold
        /// only while the activity is in its time window.
        /// </summary>
        public bool IsInGeniusActivity => ActivityKeyList.Contains("btn_geniusTence");


        public float GeniusDiscount
        {
            get
            {
                // The indexer throws KeyNotFoundException until the server has sent this button
                // name, so check IsInGeniusActivity first; a stored 0 becomes 0.5, while for
                // example 0.8 is returned as is.
                var value = AllActivityDic["btn_geniusTence"].DiscountValue;

                return value == 0 ? 0.5f : value;
            }
        }

        public bool IsInPetActivity => ActivityKeyList.Contains("btn_petTence");


        public float PetDiscount
        {
            get
            {
                var value = AllActivityDic["btn_petTence"].DiscountValue;

                return value == 0 ? 0.5f : value;
            }
        }

        public bool IsMakeEquipActivity => ActivityKeyList.Contains("btn_melten");


        public float MakeDiscount
        {
            get
            {
                // Here a stored 0 falls back to 0.7 instead of 0.5.
                var value = AllActivityDic["btn_melten"].DiscountValue;

                return value == 0 ? 0.7f : value;
            }
        }

        public bool IsDungeonRewardDouble => ActivityKeyList.Contains("btn_dungeonDouble");


        public bool IsPvpRewardDouble => ActivityKeyList.Contains("btn_pvpDouble");


        public bool IsSecretRewardDouble => ActivityKeyList.Contains("btn_secretDouble");

        public bool IsFirstBuyGet
        {
            get => isFirstBuyGet;
            private set => isFirstBuyGet = value;
        }

        /// <summary>
        /// Entries are rebuilt before the day is reset, so the ActivityDay setter gives the fresh
        /// entries CurrentValue 0; this state and the time-limited gifts are then saved.
        /// </summary>
        public void ResetSevenDayLogin() //清空七日任务数据，每个账号都会调用
        {
            SevenDayLogInActivityDic.Clear();
            MonoSingleton<LocalData>.Instance.SevenDayLoginList.ForEach(delegate(EDActivityData data)
            {
                //通过ID对应
                AddDataToDic(data);
            });
            ActivityDay = 0;

            Save();
            Singleton<TimeLimitedGiftManager>.Instance.Save();
        }

        /// <summary>
        /// Does not clear the dictionary, so it relies on an empty one; a second call would append
        /// each row's reward again to the existing IDs.
        /// </summary>
        public override void InitLocalData() //加载本地数据，仅初始化游戏时调用一次
        {
            MonoSingleton<LocalData>.Instance.SevenDayLoginList.ForEach(delegate(EDActivityData data)
            {
                AddDataToDic(data);
            });
        }

        /// <summary>
        /// Writes the activityDay field directly, so unlike ResetSevenDayLogin it skips
        /// SetActivityValue and saves nothing.
        /// </summary>
        public override void InitNewHeroData() //切换账号时调用
        {
            SevenDayLogInActivityDic.Clear();
            MonoSingleton<LocalData>.Instance.SevenDayLoginList.ForEach(delegate(EDActivityData data)
            {
                AddDataToDic(data);
            });
            IsFirstBuyGet = false;
            activityDay = 0;
        }

        /// <summary>
        /// Server replies go to OnServerMessage, daily sign-up refreshes to GoRefreshActivityDaily,
        /// and login or time events to HandleLoginOrRefreshEvent.
        /// </summary>
        public override void InitEventListener()
        {
            Register("Data");
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent +=
                OnServerMessage;

            MonoSingleton<ServerManager>.Instance.DailySignUpRefreshServer += GoRefreshActivityDaily;
            Singleton<AccountManager>.Instance.TimeRelateEvent += HandleLoginOrRefreshEvent;
        }

        /// <summary>
        /// The reply arrives through OnServerMessage under the event name exchangeGift and is
        /// handled by HandleChangeCode.
        /// </summary>
        public void SendChangeCode(string code)
        {
            var jsonData = new JsonData();
            jsonData["HeroUUID"] = User.Me.CurHero.HeroUUID;
            jsonData["giftId"] = code;
            MonoSingleton<ServerManager>.Instance.Send("exchangeGift", jsonData, "exchangeGift");
        }

        public void HandleChangeCode(JsonData data)
        {
            // bool.Parse throws FormatException unless the text reads True or False, ignoring
            // case.
            var isSuccess = bool.Parse(data["isSuccess"].ToString());
            if (isSuccess)
            {
                var message = data["message"].ToString();
                MessageHelper.ShowShortMessage(message);
                // Only success broadcasts exchangeGift on the Data channel; failure just shows the
                // server's error text.
                Singleton<MessageManager>.Instance.CastEvent("Data", "exchangeGift");
            }
            else
            {
                var error = data["error"].ToString();
                MessageHelper.ShowShortMessage(error);
            }
        }

        private void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName == "needRefreshCommonData")
                GetKeyFromServer(data);
            if (eventName == "exchangeGift")
                HandleChangeCode(data);
        }

        private void HandleLoginOrRefreshEvent(JsonData data)
        {
            GetKeyFromServer(data);

           
            // The cast needs needRefreshSignUp to be a JSON boolean; activity keys are merged
            // first either way.
            var needRefreshSevenDayLogin = (bool) data["needRefreshSignUp"];
            if (needRefreshSevenDayLogin)
            {
                GoRefreshActivityDaily();
            }
        }


        //以下整个为活动界面显示，排序规则与特殊特殊显示调用

        public void SortActivityList(List<BaseActivityInfo> theList)
        {
            theList.Sort(new ActivityComparator<BaseActivityInfo>());
        }

        public void GoRefreshActivityDaily() //刷新活动状态
        {
            // Caps the day at 8: from 7 it goes to 8, at 8 it stays; each increment goes through
            // the setter and refreshes the entries.
            if ((int) ActivityDay < 8)
                ActivityDay++;

            Singleton<PurchaseActivityManager>.Instance.ResetDailyData();
            Save();
            if (Singleton<MMUIManager>.Instance.IsWindowOpen("EDActivityPopup"))
                Singleton<MMUIManager>.Instance.CloseWindow("EDActivityPopup");
        }

        /// <summary>
        /// The activity records its claim, the Data event is broadcast, then this manager and the
        /// purchase and time-limited gift managers are saved.
        /// </summary>
        public void GetReward(BaseActivityInfo activity) //领取每日签到奖励
        {
            activity.GetReward();
            Singleton<MessageManager>.Instance.CastEvent("Data", "GetActivityReward");
            Save();
            Singleton<PurchaseActivityManager>.Instance.Save();
            Singleton<TimeLimitedGiftManager>.Instance.Save();
        }

        public void SetActivityValue(int value)
        {
            // Every entry gets the same day count, e.g. day 3 sets CurrentValue 3 on each entry.
            foreach (var info in SevenDayLogInActivityDic.Values) info.CurrentValue = value;

            // Needs at least one row in FirstBuyDataList, since row 0 builds FirstBuyActivity;
            // every row, row 0 included, then adds one reward to FirstBuyRewardList.
            FirstBuyActivity = new FirstBuyActivityInfo(MonoSingleton<LocalData>.Instance.FirstBuyDataList[0]);
            FirstBuyRewardList.Clear();
            MonoSingleton<LocalData>.Instance.FirstBuyDataList.ForEach(delegate(EDActivityData data)
            {
                AddDataToDic(data, FirstBuyRewardList);
            });
            FirstBuyActivity.RewardList = FirstBuyRewardList;
        }


        /// <summary>
        /// Grants each reward, shows them in one popup, then sets the claim flag and saves it so
        /// IsFirstBuyGet survives a reload.
        /// </summary>
        public void GetFristBuyReward()
        {
            FirstBuyRewardList.ForEach(delegate(CommonRewardData reawrd) { RewardHelper.GetReward(reawrd); });
            RewardHelper.ShowCommonRewardPopup(FirstBuyRewardList, 0f, 0f);
            IsFirstBuyGet = true;
            Singleton<MessageManager>.Instance.CastEvent("Data", "GetFirstBuyReward");
            Save();
        }

        public void GetKeyFromServer(JsonData data)
        {
            // The JsonData is cast to IDictionary to test for the key without throwing; a message
            // without activityKey leaves both collections unchanged.
            if (!((IDictionary) data).Contains("activityKey"))
                return;
            try
            {
                // Cleared before parsing, so an exception part way leaves only the activities
                // handled so far; the catch logs and swallows every exception.
                ActivityKeyList.Clear();
                var activityData = data["activityKey"];
                // The list sits one level deeper under a second activityKey and is parsed from its
                // JSON text.
                var activityKeyData = activityData["activityKey"];
                var tempList = JsonHelper.JsonToClasses<SingleActivity>(activityKeyData.ToString());

                for (var i = 0; i < tempList.Count; i++)
                {
                    var tempInfo = new ActivityInfo(tempList[i]);
                    // A known button keeps its existing object and copies only dates, name and
                    // discount, so its stored version is kept for the check below.
                    if (!AllActivityDic.ContainsKey(tempInfo.ButtonName))
                        AllActivityDic.Add(tempInfo.ButtonName, tempInfo);
                    else
                    {
                        var aInfo = AllActivityDic[tempInfo.ButtonName];
                        aInfo.BeginDate = tempInfo.BeginDate;
                        aInfo.EndDate = tempInfo.EndDate;
                        aInfo.ActivityName = tempInfo.ActivityName;
                        aInfo.ButtonName = tempInfo.ButtonName;
                        aInfo.DiscountValue = tempInfo.DiscountValue;
                    }

                    // A higher server version resets the entry: stored 2 and incoming 3 stores 3
                    // and calls ResetData, while incoming 2 or lower does nothing; a newly added
                    // entry holds the same version and is not reset.
                    if (AllActivityDic[tempInfo.ButtonName].ActivityVersion < tempInfo.ActivityVersion)
                    {
                        AllActivityDic[tempInfo.ButtonName].ActivityVersion = tempInfo.ActivityVersion;
                        AllActivityDic[tempInfo.ButtonName].ResetData();
                    }

                    if (tempInfo.IsInTime)
                        ActivityKeyList.Add(tempList[i].ButtonName);
                }
            }
            catch
            {
                UnityEngine.Debug.Log("活动刷新失败");
            }
        }

        /// <summary>
        /// Writes the common record and one record per seven-day entry to local hero data under two
        /// keys, then sends both to the server; these keys must match the ones Load reads.
        /// </summary>
        public void Save()
        {
            var saveData = new EDActivityCommonSaveData();
            saveData.ActivityDay = (int) ActivityDay;
            saveData.IsFirstBuyGet = IsFirstBuyGet;
            saveData.activityKey = activityKey;
            // The common record also carries the purchase manager's plate time, daily diamond flag
            // and sum, which Load writes back to it.
            saveData.CurrentPlateTime = Singleton<PurchaseActivityManager>.Instance.CurrentPlateTime;
            saveData.DailyDiamondIsCompleted = Singleton<PurchaseActivityManager>.Instance.DailyDiamondIsCompleted;
            saveData.SumDiamondTotalValue = Singleton<PurchaseActivityManager>.Instance.PurchaseActivitySumValue;
            LocalSaveDataManager.Instance.SaveHeroData("SevenDayActivity", saveData);
            List<EDActivitySaveData> saveDataList = new List<EDActivitySaveData>();
            foreach (var data in SevenDayLogInActivityDic)
            {
                saveDataList.Add(data.Value.GetSaveData());
            }
                
            LocalSaveDataManager.Instance.SaveHeroData("SevenDayActivityInfo", saveDataList);
            
            ServerDataManager.Instance.SaveEDActivityData(saveData, saveDataList);
        }

        public void Load()
        {
            // With no saved common record nothing is restored, leaving the state built by
            // InitLocalData.
            var loadData = LocalSaveDataManager.Instance.LoadHeroData<EDActivityCommonSaveData>("SevenDayActivity");
            if (loadData != null)
            {
                // Set through the property, so the day reaches the entries before each saved entry
                // is refreshed.
                ActivityDay = loadData.ActivityDay;
                IsFirstBuyGet = loadData.IsFirstBuyGet;
                activityKey = loadData.activityKey;
                Singleton<PurchaseActivityManager>.Instance.CurrentPlateTime = loadData.CurrentPlateTime;
                Singleton<PurchaseActivityManager>.Instance.DailyDiamondIsCompleted = loadData.DailyDiamondIsCompleted;
                Singleton<PurchaseActivityManager>.Instance.PurchaseActivitySumValue = loadData.SumDiamondTotalValue;
                var activityInfos = LocalSaveDataManager.Instance.LoadHeroDataList<EDActivitySaveData>("SevenDayActivityInfo");

                activityInfos.ForEach(delegate(EDActivitySaveData t)
                {
                    // The indexer throws KeyNotFoundException for a saved ID missing from the
                    // dictionary, so the dictionary must be built from LocalData first.
                    SevenDayLogInActivityDic[t.ID].RefreshActivity(t);
                });
            }
        }


        /// <summary>
        /// Same restore as Load, but both records arrive as JSON text under activityData in the
        /// server reply.
        /// </summary>
        public void LoadServerData(JsonData data)
        {
            var saveData = data["activityData"];
            if (saveData != null)
            {
                var loadData = JsonHelper.Deserialize<EDActivityCommonSaveData>(saveData["SevenDayActivity"].ToString());
                ActivityDay = loadData.ActivityDay;
                IsFirstBuyGet = loadData.IsFirstBuyGet;
                activityKey = loadData.activityKey;
                Singleton<PurchaseActivityManager>.Instance.CurrentPlateTime = loadData.CurrentPlateTime;
                Singleton<PurchaseActivityManager>.Instance.DailyDiamondIsCompleted = loadData.DailyDiamondIsCompleted;
                Singleton<PurchaseActivityManager>.Instance.PurchaseActivitySumValue = loadData.SumDiamondTotalValue;
                var activityInfos = JsonHelper.JsonToClasses<EDActivitySaveData>(saveData["SevenDayActivityInfo"].ToString());

                activityInfos.ForEach(delegate(EDActivitySaveData t)
                {
                    SevenDayLogInActivityDic[t.ID].RefreshActivity(t);
                });
            }
        }


        /// <summary>
        /// Rows sharing an ID merge: the first creates the entry and each later one appends its
        /// reward, e.g. two rows with ID 1 give one entry with the second row's reward appended.
        /// </summary>
        private void AddDataToDic(EDActivityData data)
        {
            if (SevenDayLogInActivityDic.ContainsKey(data.ID))
            {
                // Enum.Parse throws ArgumentException when RewardType names no CommonRewardType
                // member.
                SevenDayLogInActivityDic[data.ID].RewardList.Add(new CommonRewardData(
                    (CommonRewardType) Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID,
                    data.RewardNum));
            }
            else
            {
                SevenDayLogInActivityDic.Add(data.ID, new EDActivityInfo(data));
            }
        }


        /// <summary>
        /// Unlike the other overload, IDs are not looked at and every row becomes its own reward.
        /// </summary>
        private void AddDataToDic(EDActivityData data, List<CommonRewardData> theList)
        {
            theList.Add(new CommonRewardData((CommonRewardType) Enum.Parse(typeof(CommonRewardType), data.RewardType),
                data.RewardID, data.RewardNum));
        }
    }
}
