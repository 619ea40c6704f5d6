/*
 * Tracks a player's progress in several time-limited activities and saves it both locally and to
 * the server. The tracked progress is cumulative login days, diamonds spent, money paid for
 * purchases, and privilege gifts. The constructor registers six activity entries with
 * EDActivityManager, and each entry gets a reset callback that points back into this class. Config
 * rows from LocalData are grouped by ID into four dictionaries, and Load or LoadFromServer then
 * lays saved state over entries whose IDs already exist. Message and daily-refresh events raise
 * the running totals, push them into every matching entry's CurrentValue, and call Save to write
 * everything back.
 */
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;
using XLua;

namespace IxdeZo.Data
{
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class TimeLimitedGiftManager : Singleton<TimeLimitedGiftManager>
    {
        /// <summary>
        /// Running totals shared by all entries of one kind, each copied into entry CurrentValue by
        /// the matching Set...Value method; arithmetic goes through explicit (int) casts of these
        /// ObscuredInt values.
        /// </summary>
        public ObscuredInt TotalLoginDays;
        public ObscuredInt TotalCostDiamond;
        public ObscuredInt TotalMoney;
        /// <summary>
        /// The version fields are only zeroed for a new hero and copied to and from
        /// CommonTimeLimitedSaveClass in Save, Load and LoadFromServer; nothing else in this class
        /// reads or changes them.
        /// </summary>
        public ObscuredInt PvpAccountVersion;
        public ObscuredInt LoginVersion;
        public ObscuredInt CostDiamondVersion;
        public ObscuredInt MoneyVersion;
        public ObscuredInt PowerRankVersion;
        public ObscuredInt SumupDiamondVersion;
        public ObscuredInt DiamondPlateVersion;
        public ObscuredInt SevenDayLoginVersion;
        public ObscuredInt PrivilegeGiftVersion;
        /// <summary>
        /// Each dictionary is keyed by config row ID, and several rows sharing one ID merge into a
        /// single entry with more than one reward.
        /// </summary>
        public Dictionary<int, TimeLimitedGift> AllTimeLimitedGiftDic;
        public Dictionary<int, TimeLimitedLoginInfo> AllLoginInfo;
        public Dictionary<int, TimeLimitedConsumeInfo> AllConsumeInfo;
        public Dictionary<int, TimeLimitedPurchaseInfo> AllPurchaseInfo;

        /// <summary>
        /// Each activity is registered under its button name; Dictionary.Add throws if that name is
        /// already a key, so this may run only once per EDActivityManager instance.
        /// IsInTotalPurchase, IsInTotalCost and IsInTotalLogin look up these same button strings in
        /// ActivityKeyList.
        /// </summary>
        public TimeLimitedGiftManager()
        {
            AllTimeLimitedGiftDic = new Dictionary<int, TimeLimitedGift>();
            AllLoginInfo = new Dictionary<int, TimeLimitedLoginInfo>();
            AllConsumeInfo = new Dictionary<int, TimeLimitedConsumeInfo>();
            AllPurchaseInfo = new Dictionary<int, TimeLimitedPurchaseInfo>();
            PrivilegeGiftInfo privilegeGiftInfo = new PrivilegeGiftInfo();
            privilegeGiftInfo.ButtonName = "btn_priGift";
            privilegeGiftInfo.ResetDataCallBack = ResetPrivilegeGift;
            Singleton<EDActivityManager>.Instance.AllActivityDic.Add(privilegeGiftInfo.ButtonName, privilegeGiftInfo);
            TimeLimitedLoginActivity timeLimitedLoginActivity = new TimeLimitedLoginActivity();
            timeLimitedLoginActivity.ButtonName = "btn_totalLogin";
            timeLimitedLoginActivity.ResetDataCallBack = ResetLogin;
            Singleton<EDActivityManager>.Instance.AllActivityDic.Add(timeLimitedLoginActivity.ButtonName, timeLimitedLoginActivity);
            TimeLimitedCostActivity totalCostActivity = new TimeLimitedCostActivity();
            totalCostActivity.ButtonName = "btn_totalCost";
            totalCostActivity.ResetDataCallBack = ResetDiamondCost;
            Singleton<EDActivityManager>.Instance.AllActivityDic.Add(totalCostActivity.ButtonName, totalCostActivity);
            TimeLimitedPurchaseActivity totalPurchaseActivity = new TimeLimitedPurchaseActivity();
            totalPurchaseActivity.ButtonName = "btn_purchaseBack";
            totalPurchaseActivity.ResetDataCallBack = ResetMoneyUse;
            Singleton<EDActivityManager>.Instance.AllActivityDic.Add(totalPurchaseActivity.ButtonName, totalPurchaseActivity);
            TimeLimitedPvpAccoutActivity pvpAccountActivity = new TimeLimitedPvpAccoutActivity();
            pvpAccountActivity.ButtonName = "btn_pvpAccount";
            pvpAccountActivity.ResetDataCallBack = ResetPvpAccount;
            Singleton<EDActivityManager>.Instance.AllActivityDic.Add(pvpAccountActivity.ButtonName, pvpAccountActivity);
            PowerRankAcitvity powerRankAcitvity = new PowerRankAcitvity();
            powerRankAcitvity.ButtonName = "btn_powerRank";
            powerRankAcitvity.ResetDataCallBack = ResetPowerRank;
            Singleton<EDActivityManager>.Instance.AllActivityDic.Add(powerRankAcitvity.ButtonName, powerRankAcitvity);
        }

        /// <summary>
        /// Subscribes EventHandler to MessageManager messages of the given type; InitEventListener
        /// passes "Data".
        /// </summary>
        public void Register(string type)
        {
            Singleton<MessageManager>.Instance.AddListener(new MessageDelegate(EventHandler), type);
        }

        public void Obsolete()
        {
        }

        /// <summary>
        /// Handles two unrelated message keys; since the keys differ, at most one branch runs per
        /// message.
        /// </summary>
        public void EventHandler(string key, Hashtable hash)
        {
            // Diamond changes count as spending only while the btn_totalCost activity is in
            // ActivityKeyList.
            if (key == "Diamond" && IsInTotalCost)
            {
                // Both values are read through ToString and int.Parse, which throws on text that
                // is not an integer.
                int oldValue = int.Parse(hash["oldValue"].ToString());
                int newValue = int.Parse(hash["newValue"].ToString());
                // Only a drop counts as spending: 500 to 350 adds 150 to the total, while 350 to
                // 400 adds nothing.
                if (oldValue > newValue)
                {
                    TotalCostDiamond = (int)TotalCostDiamond + (oldValue - newValue);
                }
                // Save and the push to entries run even when nothing was added.
                Save();
                SetTotalCostValue(TotalCostDiamond);
            }

            // Unlike the diamond branch, this one checks no activity key, so every purchase of
            // these three kinds adds its Price to the total.
            if (key == "purchaseMonthCard" || key == "purchaseUltraCard" || key == "purchaseDiamond")
            {
                // The cast throws InvalidCastException if newValue holds any other type.
                PurchaseBaseInfo purchaseInfo = (PurchaseBaseInfo)hash["newValue"];
                TotalMoney = (int)TotalMoney + purchaseInfo.Price;
                Save();
                SetTotalMoneyValue(TotalMoney);
            }
        }

        /// <summary>
        /// An activity counts as running while its button key is present in EDActivityManager's
        /// ActivityKeyList.
        /// </summary>
        public bool IsInTotalPurchase
        {
            get { return Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains("btn_purchaseBack"); }
        }

        public bool IsInTotalCost
        {
            get { return Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains("btn_totalCost"); }
        }

        public bool IsInTotalLogin
        {
            get { return Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains("btn_totalLogin"); }
        }

        public bool IsInTotalPvpAccount
        {
            get { return Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains("btn_pvpDamageRank"); }
        }

        /// <summary>
        /// True as soon as one login entry is completed but its reward not yet received; an empty
        /// dictionary yields false. The two properties below apply the same rule to purchase and
        /// consume entries.
        /// </summary>
        public bool HasNewTotalLogin
        {
            get
            {
                foreach (KeyValuePair<int, TimeLimitedLoginInfo> item in AllLoginInfo)
                {
                    if (item.Value.IsCompleted && !item.Value.IsReceived)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public bool HasNewTotalPurchase
        {
            get
            {
                foreach (KeyValuePair<int, TimeLimitedPurchaseInfo> item in AllPurchaseInfo)
                {
                    if (item.Value.IsCompleted && !item.Value.IsReceived)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public bool HasNewTotalConsume
        {
            get
            {
                foreach (KeyValuePair<int, TimeLimitedConsumeInfo> item in AllConsumeInfo)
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
        /// Starts a fresh hero: totals and versions become zero and the entries are rebuilt from
        /// config. No Save is called, so stored data stays as it was until the next Save.
        /// </summary>
        public override void InitNewHeroData()
        {
            InitLocalData();

            TotalLoginDays = 0;
            TotalCostDiamond = 0;
            TotalMoney = 0;
            AllTimeLimitedGiftDic.Clear();
            AllLoginInfo.Clear();
            AllConsumeInfo.Clear();
            AllPurchaseInfo.Clear();
            PvpAccountVersion = 0;
            LoginVersion = 0;
            CostDiamondVersion = 0;
            MoneyVersion = 0;
            PowerRankVersion = 0;
            SumupDiamondVersion = 0;
            DiamondPlateVersion = 0;
            SevenDayLoginVersion = 0;
            PrivilegeGiftVersion = 0;
            // The dictionaries were just cleared, so these entries are new objects built from
            // config with no saved progress.
            MonoSingleton<LocalData>.Instance.PrivilegeGiftList.ForEach(t => AddDataToDic(t, AllTimeLimitedGiftDic));
            MonoSingleton<LocalData>.Instance.TimeLimitedLoginData.ForEach(t => AddDataToDic(t, AllLoginInfo));
            MonoSingleton<LocalData>.Instance.TimeLimitedSumData.ForEach(t => AddDataToDic(t, AllConsumeInfo));
            MonoSingleton<LocalData>.Instance.TimeLimitedPurchaseData.ForEach(t => AddDataToDic(t, AllPurchaseInfo));
        }

        /// <summary>
        /// The += subscriptions have no guard, so this must run once per instance; a second call
        /// would make each login event add two days.
        /// </summary>
        public override void InitEventListener()
        {
            Register("Data");
            Singleton<AccountManager>.Instance.TimeRelateEvent += HandleTimeRelateEvent;
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += HandleOnServerMessageEvent;
            MonoSingleton<ServerManager>.Instance.DailySignUpRefreshServer += GoRefreshHandleTimeDaily;
        }

        private void HandleOnServerMessageEvent(string eventName, JsonData data)
        {
        }

        /// <summary>
        /// The day count rises only when the server flags a sign-up refresh and the login activity
        /// is running.
        /// </summary>
        private void HandleTimeRelateEvent(JsonData data)
        {
            bool needRefreshSignUp = (bool)data["needRefreshSignUp"];
            if (needRefreshSignUp && IsInTotalLogin)
            {
                // The new count goes into every login entry before Save, so entries already hold
                // it when their save data is collected.
                TotalLoginDays++;
                SetLoginDaysValue(TotalLoginDays);
                Save();
            }
        }

        /// <summary>
        /// Same increment as HandleTimeRelateEvent, triggered by the server's daily sign-up
        /// refresh, with no flag to check.
        /// </summary>
        private void GoRefreshHandleTimeDaily()
        {
            if (IsInTotalLogin)
            {
                TotalLoginDays++;
                SetLoginDaysValue(TotalLoginDays);
                Save();
            }
        }

        /// <summary>
        /// Clearing first is required: AddDataToDic appends rewards to IDs it already holds, so a
        /// second call without clearing would double every reward list.
        /// </summary>
        public override void InitLocalData()
        {
            AllTimeLimitedGiftDic.Clear();
            AllLoginInfo.Clear();
            AllConsumeInfo.Clear();
            AllPurchaseInfo.Clear();
            MonoSingleton<LocalData>.Instance.PrivilegeGiftList.ForEach(t => AddDataToDic(t, AllTimeLimitedGiftDic));
            MonoSingleton<LocalData>.Instance.TimeLimitedLoginData.ForEach(t => AddDataToDic(t, AllLoginInfo));
            MonoSingleton<LocalData>.Instance.TimeLimitedSumData.ForEach(t => AddDataToDic(t, AllConsumeInfo));
            MonoSingleton<LocalData>.Instance.TimeLimitedPurchaseData.ForEach(t => AddDataToDic(t, AllPurchaseInfo));
        }

        /// <summary>
        /// This and the reset methods below run through the ResetDataCallBack delegates set in the
        /// constructor.
        /// </summary>
        public void ResetPrivilegeGift()
        {
            foreach (KeyValuePair<int, TimeLimitedGift> item in AllTimeLimitedGiftDic)
            {
                item.Value.Reset();
            }

            Save();
        }

        /// <summary>
        /// No PVP state is kept here, so this reset only writes the current data again.
        /// </summary>
        public void ResetPvpAccount()
        {
            Save();
        }

        /// <summary>
        /// The count is zeroed and each entry reset, then zero is pushed to all entries before
        /// saving so none keeps the old count.
        /// </summary>
        public void ResetLogin()
        {
            TotalLoginDays = 0;
            foreach (KeyValuePair<int, TimeLimitedLoginInfo> item in AllLoginInfo)
            {
                item.Value.Reset();
            }

            SetLoginDaysValue(TotalLoginDays);
            Save();
        }

        /// <summary>
        /// Zeros the spend total and calls ResetCost on each consume entry, then saves.
        /// </summary>
        public void ResetDiamondCost()
        {
            TotalCostDiamond = 0;
            foreach (KeyValuePair<int, TimeLimitedConsumeInfo> item in AllConsumeInfo)
            {
                item.Value.ResetCost();
            }

            Save();
        }

        public void ResetMoneyUse()
        {
            TotalMoney = 0;
            foreach (KeyValuePair<int, TimeLimitedPurchaseInfo> item in AllPurchaseInfo)
            {
                item.Value.Reset();
            }

            SetTotalMoneyValue(TotalMoney);
            Save();
        }

        /// <summary>
        /// Power-rank data belongs to EDTotalRankManager, so this resets and saves there and does
        /// not call this class's Save.
        /// </summary>
        public void ResetPowerRank()
        {
            Singleton<EDTotalRankManager>.Instance.ResetPowerRankData();
            Singleton<EDTotalRankManager>.Instance.Save();
        }

        /// <summary>
        /// Every login entry gets the same running total; SetTotalMoneyValue and SetTotalCostValue
        /// do the same for purchase and consume entries.
        /// </summary>
        public void SetLoginDaysValue(int value)
        {
            foreach (KeyValuePair<int, TimeLimitedLoginInfo> item in AllLoginInfo)
            {
                item.Value.CurrentValue = value;
            }
        }

        public void SetTotalMoneyValue(int value)
        {
            foreach (KeyValuePair<int, TimeLimitedPurchaseInfo> item in AllPurchaseInfo)
            {
                item.Value.CurrentValue = value;
            }
        }

        public void SetTotalCostValue(int value)
        {
            foreach (KeyValuePair<int, TimeLimitedConsumeInfo> item in AllConsumeInfo)
            {
                item.Value.CurrentValue = value;
            }
        }

        /// <summary>
        /// Writes five local records: the shared counters plus one list per dictionary, in
        /// dictionary enumeration order. The same objects then go to ServerDataManager, and the key
        /// names here must match those read by Load and LoadFromServer.
        /// </summary>
        public void Save()
        {
            CommonTimeLimitedSaveClass commonSaveData = new CommonTimeLimitedSaveClass();
            commonSaveData.PrivilegeGiftVersion = PrivilegeGiftVersion;
            commonSaveData.LoginVersion = LoginVersion;
            commonSaveData.MoneyVersion = MoneyVersion;
            commonSaveData.CostDiamondVersion = CostDiamondVersion;
            commonSaveData.PvpAccountVersion = PvpAccountVersion;
            commonSaveData.TotalLoginDays = TotalLoginDays;
            commonSaveData.TotalCostDiamond = TotalCostDiamond;
            commonSaveData.TotalMoney = TotalMoney;
            commonSaveData.PowerRankVersion = PowerRankVersion;
            commonSaveData.SumupDiamondVersion = SumupDiamondVersion;
            commonSaveData.DiamondPlateVersion = DiamondPlateVersion;
            commonSaveData.SevenDayLoginVersion = SevenDayLoginVersion;
            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("CommonTimeLimitedActivity", commonSaveData);
            List<TimeLimitedGiftSaveData> privilegeGiftSaveDataList = new List<TimeLimitedGiftSaveData>();
            foreach (KeyValuePair<int, TimeLimitedGift> item in AllTimeLimitedGiftDic)
            {
                privilegeGiftSaveDataList.Add(item.Value.GetSaveData());
            }

            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("PrivilegeGift", privilegeGiftSaveDataList);
            List<EDActivitySaveData> loginSaveDataList = new List<EDActivitySaveData>();
            foreach (KeyValuePair<int, TimeLimitedLoginInfo> item in AllLoginInfo)
            {
                loginSaveDataList.Add(item.Value.GetSaveData());
            }

            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("TotalLogin", loginSaveDataList);
            List<EDActivitySaveData> consumeSaveDataList = new List<EDActivitySaveData>();
            foreach (KeyValuePair<int, TimeLimitedConsumeInfo> item in AllConsumeInfo)
            {
                consumeSaveDataList.Add(item.Value.GetSaveData());
            }

            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("TotalConsume", consumeSaveDataList);
            List<EDActivitySaveData> purchaseSaveDataList = new List<EDActivitySaveData>();
            foreach (KeyValuePair<int, TimeLimitedPurchaseInfo> item in AllPurchaseInfo)
            {
                purchaseSaveDataList.Add(item.Value.GetSaveData());
            }

            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("TotalPurchase", purchaseSaveDataList);
            Singleton<ServerDataManager>.Instance.SaveTimeLimitedGiftData(commonSaveData,
                privilegeGiftSaveDataList, loginSaveDataList, consumeSaveDataList, purchaseSaveDataList);
        }

        /// <summary>
        /// Must run after InitLocalData, because saved rows are applied only to IDs already in the
        /// dictionaries; rows for IDs missing from config are dropped silently. If no common record
        /// exists, the current counter values stay as they are.
        /// </summary>
        public void Load()
        {
            CommonTimeLimitedSaveClass commonSaveData = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroData<CommonTimeLimitedSaveClass>("CommonTimeLimitedActivity");
            if (commonSaveData != null)
            {
                PrivilegeGiftVersion = commonSaveData.PrivilegeGiftVersion;
                LoginVersion = commonSaveData.LoginVersion;
                MoneyVersion = commonSaveData.MoneyVersion;
                CostDiamondVersion = commonSaveData.CostDiamondVersion;
                PvpAccountVersion = commonSaveData.PvpAccountVersion;
                TotalLoginDays = commonSaveData.TotalLoginDays;
                TotalCostDiamond = commonSaveData.TotalCostDiamond;
                TotalMoney = commonSaveData.TotalMoney;
                PowerRankVersion = commonSaveData.PowerRankVersion;
                SumupDiamondVersion = commonSaveData.SumupDiamondVersion;
                DiamondPlateVersion = commonSaveData.DiamondPlateVersion;
                SevenDayLoginVersion = commonSaveData.SevenDayLoginVersion;
            }

            List<TimeLimitedGiftSaveData> privilegeGiftSaveDataList = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<TimeLimitedGiftSaveData>("PrivilegeGift");
            if (privilegeGiftSaveDataList != null)
            {
                foreach (TimeLimitedGiftSaveData t in privilegeGiftSaveDataList)
                {
                    if (AllTimeLimitedGiftDic.ContainsKey(t.ID))
                    {
                        AllTimeLimitedGiftDic[t.ID].RefreshSaveData(t);
                    }
                }
            }

            List<EDActivitySaveData> totalLoginSaveDataList = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<EDActivitySaveData>("TotalLogin");
            if (totalLoginSaveDataList != null)
            {
                foreach (EDActivitySaveData t in totalLoginSaveDataList)
                {
                    if (AllLoginInfo.ContainsKey(t.ID))
                    {
                        AllLoginInfo[t.ID].RefreshActivity(t);
                    }
                }
            }

            List<EDActivitySaveData> totalConsumeSaveDataList = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<EDActivitySaveData>("TotalConsume");
            if (totalConsumeSaveDataList != null)
            {
                foreach (EDActivitySaveData t in totalConsumeSaveDataList)
                {
                    if (AllConsumeInfo.ContainsKey(t.ID))
                    {
                        AllConsumeInfo[t.ID].RefreshActivity(t);
                    }
                }
            }

            List<EDActivitySaveData> totalPurchaseSaveDataList = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<EDActivitySaveData>("TotalPurchase");
            if (totalPurchaseSaveDataList != null)
            {
                foreach (EDActivitySaveData t in totalPurchaseSaveDataList)
                {
                    if (AllPurchaseInfo.ContainsKey(t.ID))
                    {
                        AllPurchaseInfo[t.ID].RefreshActivity(t);
                    }
                }
            }

            // Totals are pushed after the per-entry state is restored, so every entry ends with
            // the loaded running totals.
            SetLoginDaysValue(TotalLoginDays);
            SetTotalCostValue(TotalCostDiamond);
            SetTotalMoneyValue(TotalMoney);
        }

        /// <summary>
        /// Reads the same five blocks that Save writes locally, from the "timeLimitedGift" node; if
        /// that node is null, nothing changes.
        /// </summary>
        public void LoadFromServer(JsonData data)
        {
            JsonData privilege = data["timeLimitedGift"];

            if (privilege != null)
            {
                // Each nested block is turned back into JSON text with ToString and deserialized
                // like a local record.
                CommonTimeLimitedSaveClass commonSaveData = JsonHelper.Deserialize<CommonTimeLimitedSaveClass>(privilege["CommonTimeLimitedActivity"].ToString());
                PrivilegeGiftVersion = commonSaveData.PrivilegeGiftVersion;
                LoginVersion = commonSaveData.LoginVersion;
                MoneyVersion = commonSaveData.MoneyVersion;
                CostDiamondVersion = commonSaveData.CostDiamondVersion;
                PvpAccountVersion = commonSaveData.PvpAccountVersion;
                TotalLoginDays = commonSaveData.TotalLoginDays;
                TotalCostDiamond = commonSaveData.TotalCostDiamond;
                TotalMoney = commonSaveData.TotalMoney;
                PowerRankVersion = commonSaveData.PowerRankVersion;
                SumupDiamondVersion = commonSaveData.SumupDiamondVersion;
                DiamondPlateVersion = commonSaveData.DiamondPlateVersion;
                SevenDayLoginVersion = commonSaveData.SevenDayLoginVersion;

                List<TimeLimitedGiftSaveData> privilegeGiftSaveDataList = JsonHelper.JsonToClasses<TimeLimitedGiftSaveData>(privilege["PrivilegeGift"].ToString());
                if (privilegeGiftSaveDataList != null)
                {
                    foreach (TimeLimitedGiftSaveData t in privilegeGiftSaveDataList)
                    {
                        if (AllTimeLimitedGiftDic.ContainsKey(t.ID))
                        {
                            AllTimeLimitedGiftDic[t.ID].RefreshSaveData(t);
                        }
                    }
                }

                List<EDActivitySaveData> totalLoginSaveDataList = JsonHelper.JsonToClasses<EDActivitySaveData>(privilege["TotalLogin"].ToString());
                if (totalLoginSaveDataList != null)
                {
                    foreach (EDActivitySaveData t in totalLoginSaveDataList)
                    {
                        if (AllLoginInfo.ContainsKey(t.ID))
                        {
                            AllLoginInfo[t.ID].RefreshActivity(t);
                        }
                    }
                }

                List<EDActivitySaveData> totalConsumeSaveDataList = JsonHelper.JsonToClasses<EDActivitySaveData>(privilege["TotalConsume"].ToString());
                if (totalConsumeSaveDataList != null)
                {
                    foreach (EDActivitySaveData t in totalConsumeSaveDataList)
                    {
                        if (AllConsumeInfo.ContainsKey(t.ID))
                        {
                            AllConsumeInfo[t.ID].RefreshActivity(t);
                        }
                    }
                }

                List<EDActivitySaveData> totalPurchaseSaveDataList = JsonHelper.JsonToClasses<EDActivitySaveData>(privilege["TotalPurchase"].ToString());
                if (totalPurchaseSaveDataList != null)
                {
                    foreach (EDActivitySaveData t in totalPurchaseSaveDataList)
                    {
                        if (AllPurchaseInfo.ContainsKey(t.ID))
                        {
                            AllPurchaseInfo[t.ID].RefreshActivity(t);
                        }
                    }
                }

                // The totals are pushed last, the same as in Load.
                SetLoginDaysValue(TotalLoginDays);
                SetTotalCostValue(TotalCostDiamond);
                SetTotalMoneyValue(TotalMoney);
            }
        }

        /// <summary>
        /// The first row for an ID creates the entry; each later row with that ID adds only its
        /// reward. For example, two rows with ID 3 give one entry, with the second row's reward
        /// added to its RewardList.
        /// </summary>
        private void AddDataToDic(TimeLimitedGiftData data, Dictionary<int, TimeLimitedGift> theDic)
        {
            if (theDic.ContainsKey(data.ID))
            {
                // RewardType is parsed by name with Enum.Parse, which throws ArgumentException
                // when the text is not a CommonRewardType name.
                theDic[data.ID].RewardList.Add(new CommonRewardData((CommonRewardType)System.Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
            }
            else
            {
                theDic.Add(data.ID, new TimeLimitedGift(data));
            }
        }

        /// <summary>
        /// Same merge rule as the gift overload, applied to login entries; the consume and purchase
        /// overloads below differ only in the entry type they build.
        /// </summary>
        private void AddDataToDic(EDActivityData data, Dictionary<int, TimeLimitedLoginInfo> theDic)
        {
            if (theDic.ContainsKey(data.ID))
            {
                theDic[data.ID].RewardList.Add(new CommonRewardData((CommonRewardType)System.Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
            }
            else
            {
                theDic.Add(data.ID, new TimeLimitedLoginInfo(data));
            }
        }

        private void AddDataToDic(EDActivityData data, Dictionary<int, TimeLimitedConsumeInfo> theDic)
        {
            if (theDic.ContainsKey(data.ID))
            {
                theDic[data.ID].RewardList.Add(new CommonRewardData((CommonRewardType)System.Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
            }
            else
            {
                theDic.Add(data.ID, new TimeLimitedConsumeInfo(data));
            }
        }

        private void AddDataToDic(EDActivityData data, Dictionary<int, TimeLimitedPurchaseInfo> theDic)
        {
            if (theDic.ContainsKey(data.ID))
            {
                theDic[data.ID].RewardList.Add(new CommonRewardData((CommonRewardType)System.Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
            }
            else
            {
                theDic.Add(data.ID, new TimeLimitedPurchaseInfo(data));
            }
        }
    }
}
