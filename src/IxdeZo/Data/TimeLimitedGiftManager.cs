/*
 * Runs the growth fund: a one-time diamond purchase whose reward entries, built from local table
 * rows, are tracked against the hero's level. Construction registers the fund as an activity under
 * the button name "btn_fund". InitLocalData builds the entries, and Load or LoadFromServer then
 * applies saved received flags to them by ID, so it must run first. Level-up and purchase events
 * reset every entry's progress to the current level. Save writes the purchase flag and per-entry
 * save data locally and to the server. The other classes hold the table rows and save shapes and
 * answer whether the first-purchase and seven-day login activities have ended.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.UI;
using Enums;
using LitJson;
using FensaVel;
using FensaVel.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix]
    [LuaCallCSharp]
    public class DevelopFundManager : Singleton<DevelopFundManager>
    {
        /// <summary>
        /// 是否购买过
        /// </summary>
        private bool isFundPurchase;

        /// <summary>
        /// 购买成长基金类的活动数据
        /// </summary>
        public Dictionary<int, DevelopFundInfo> AllDevelopFundInfo;

        public DevelopFundManager()
        {
            AllDevelopFundInfo = new Dictionary<int, DevelopFundInfo>();
            var tempActivity = new DevelopFundActivityInfo();
            tempActivity.ButtonName = "btn_fund";
            Singleton<EDActivityManager>.Instance.AllActivityDic.Add(tempActivity.ButtonName, tempActivity);
        }

        #region 事件委托

        /// <summary>
        /// 注册信息转换事件
        /// </summary>
        public void Register(string type)
        {
            Singleton<MessageManager>.Instance.AddListener(EventHandler, type);
        }

        /// <summary>
        /// 事件处理
        /// </summary>
        public void EventHandler(string key, Hashtable hash)
        {
            // PurchaseFund casts "PurchaseDevelopFund" on the "Data" channel that
            // InitEventListener registers, so a purchase also refreshes progress here. All other
            // keys are ignored.
            if (key == "LevelUp" || key == "PurchaseDevelopFund")
            {
                SetFundValue(User.Me.CurHero.CurLevel);
            }
        }

        #endregion

        #region 属性

        /// <summary>
        /// 基金价格
        /// </summary>
        public int FundPrice
        {
            get
            {
                return Singleton<CommonData>.Instance.DevelopFundPrice;
            }
        }

        /// <summary>
        /// 是否购买成长基金过过
        /// </summary>
        public bool IsFundPurchase
        {
            get { return isFundPurchase; }
            private set
            {
                isFundPurchase = value;
            }
        }

        /// <summary>
        /// 是否有可返回的奖励基金
        /// </summary>
        public bool IsFundAvailable
        {
            get
            {
                // Completed but unclaimed entries count only once the fund is bought.
                if (!IsFundPurchase)
                    return false;
                foreach (var info in AllDevelopFundInfo)
                {
                    if (info.Value.IsCompleted && !info.Value.IsReceived)
                        return true;
                }
                return false;
            }
        }

        #endregion

        #region 功能方法

        /// <summary>
        /// 购买基金（客户端调起充值界面，服务端验证是否成功）
        /// </summary>
        public void PurchaseFund()
        {
            // Below the Gold rank, the method offers a popup whose yes action opens the purchase
            // window. It then returns without checking the cost.
            if ((int)Singleton<PrivilegeManager>.Instance.UserPrivilege < (int)PrivilegeManager.UserRank.Gold)
            {
                Action yesAction = () =>
                {
                    Singleton<MMUIManager>.Instance.OpenWindow("EDPurchasePopup");
                };
                string content = "VIP2才可购买，是否前往充值？";
                Singleton<MMUIManager>.Instance.OpenWindow("NormalMessagePopup", MMUIHelper.Hash(new object[]
                {
                    "content", content,
                    "action_yes", yesAction
                }));
                return;
            }
            if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, FundPrice, "成长基金"))
            {
                // The flag is set before the event is cast, and Save runs last, so the saved data
                // includes the flag.
                IsFundPurchase = true;
                Singleton<MessageManager>.Instance.CastEvent("Data", "PurchaseDevelopFund");
                MessageHelper.ShowShortMessage("购买成功！");
                Save();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitNewHeroData()
        {
            InitLocalData();
            // Runs after InitLocalData, so a new hero starts with fresh entries and an unbought
            // fund. Nothing is saved here.
            IsFundPurchase = false;
        }

        public override void InitLocalData()
        {
            // Clearing first lets a repeat call rebuild the entries without merging rewards twice.
            AllDevelopFundInfo.Clear();
            MonoSingleton<LocalData>.Instance.DevelopFundList.ForEach(t =>
            {
                AddDataToDic(t, AllDevelopFundInfo);
            });
        }

        public override void InitEventListener()
        {
            Register("Data");
        }

        /// <summary>
        /// 添加信息到数据
        /// </summary>
        private void AddDataToDic(EDActivityData data, Dictionary<int, DevelopFundInfo> theDic)
        {
            if (theDic.ContainsKey(data.ID))
            {
                // A later row with a known ID adds only its reward. For example, two rows with ID
                // 5 give one entry holding both rewards. Enum.Parse throws ArgumentException if
                // RewardType is not a CommonRewardType name.
                theDic[data.ID].RewardList.Add(new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
            }
            else
            {
                theDic.Add(data.ID, new DevelopFundInfo(data));
            }
        }

        /// <summary>
        /// 设置基金每条的数值
        /// </summary>
        public void SetFundValue(int level)
        {
            foreach (var info in AllDevelopFundInfo)
            {
                // Every entry gets the same level, whatever its own target.
                info.Value.CurrentValue = level;
            }
        }

        #endregion

        #region 存储部分

        /// <summary>
        /// 保存本地数据
        /// </summary>
        public void Save()
        {
            // The purchase flag and the entry list are stored under two keys. Load and
            // LoadFromServer read those same keys back.
            FundSaveClass saveClass = new FundSaveClass();
            saveClass.IsFundPurchase = IsFundPurchase;
            SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("CommonFundData", saveClass);
            List<EDActivitySaveData> tempDataList = new List<EDActivitySaveData>();
            foreach (var info in AllDevelopFundInfo)
            {
                tempDataList.Add(info.Value.GetSaveData());
            }
            SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("CommonFundDataList", tempDataList);
            // The server receives the same two objects that were just saved locally.
            Singleton<ServerDataManager>.Instance.SaveDevelopFundData(saveClass, tempDataList);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void Load()
        {
            FundSaveClass saveClass = SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroData<FundSaveClass>("CommonFundData");
            if (saveClass != null)
            {
                // A missing save leaves the current flag unchanged.
                IsFundPurchase = saveClass.IsFundPurchase;
            }
            List<EDActivitySaveData> tempList = SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<EDActivitySaveData>("CommonFundDataList");
            if (tempList != null)
            {
                tempList.ForEach(t =>
                {
                    // The Dictionary indexer throws KeyNotFoundException for a saved ID that
                    // InitLocalData did not create.
                    AllDevelopFundInfo[t.ID].RefreshActivity(t);
                });
            }
        }

        public void LoadFromServer(JsonData json)
        {
            JsonData tempJson = json["developFund"];
            if (tempJson != null)
            {
                // The server payload nests the same two keys under "developFund" as serialized
                // JSON text.
                FundSaveClass saveClass = JsonHelper.Deserialize<FundSaveClass>(tempJson["CommonFundData"].ToString());
                if (saveClass != null)
                {
                    IsFundPurchase = saveClass.IsFundPurchase;
                }
                List<EDActivitySaveData> tempList = JsonHelper.JsonToClasses<EDActivitySaveData>(tempJson["CommonFundDataList"].ToString());
                if (tempList != null)
                {
                    tempList.ForEach(t =>
                    {
                        // As in Load, every saved ID must already exist in AllDevelopFundInfo.
                        AllDevelopFundInfo[t.ID].RefreshActivity(t);
                    });
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// 开服7日登陆数据，时间触发的礼物礼包的数据
    /// </summary>
    [Serializable]
    public class EDActivityData
    {
        public int ID;
        public string ActivityName;
        public int TargetValue;
        /// <summary>
        /// Holds the name of a CommonRewardType value, which AddDataToDic parses.
        /// </summary>
        public string RewardType;
        public int RewardID;
        public int RewardNum;
    }

    /// <summary>
    /// 活动信息
    /// </summary>
    public class EDActivityInfo : BaseActivityInfo
    {
        public EDActivityInfo(EDActivityData data) : base(data)
        {
        }
    }

    /// <summary>
    /// 购买成长基金类的活动数据
    /// </summary>
    public class EDActivitySaveData
    {
        /// <summary>
        /// 活动ID
        /// </summary>
        public int ID;

        /// <summary>
        /// 是否已经领取
        /// </summary>
        public bool IsReceived;
    }

    public class EDActivityCommonSaveData
    {
        /// <summary>
        /// 活动剩余天数
        /// </summary>
        public int ActivityDay;

        public bool IsFirstBuyGet;

        /// <summary>
        /// 活动对应的存储键值（ActivityKeys中查找）
        /// </summary>
        public int activityKey;

        /// <summary>
        /// 首充领取的板子时间戳
        /// </summary>
        public int CurrentPlateTime;

        /// <summary>
        /// 每日钻石奖励是否已领取
        /// </summary>
        public bool DailyDiamondIsCompleted;

        /// <summary>
        /// 累计消耗钻石返利累计总数
        /// </summary>
        public int SumDiamondTotalValue;
    }

    /// <summary>
    /// 首充
    /// </summary>
    public class FirstBuyInfo : ActivityInfo
    {
        public FirstBuyInfo() : base()
        {
        }

        public override bool IsEnd
        {
            get
            {
                // Ends as soon as EDActivityManager reports IsFirstBuyGet.
                return Singleton<EDActivityManager>.Instance.IsFirstBuyGet;
            }
        }
    }

    /// <summary>
    /// 七日登入
    /// </summary>
    public class SevenDayLoginInfo : ActivityInfo
    {
        public SevenDayLoginInfo() : base()
        {
        }

        /// <summary>
        /// 版本
        /// </summary>
        public override int ActivityVersion
        {
            get
            {
                // Reads and writes the version on TimeLimitedGiftManager, not on this instance.
                return Singleton<TimeLimitedGiftManager>.Instance.SevenDayLoginVersion;
            }
            set
            {
                Singleton<TimeLimitedGiftManager>.Instance.SevenDayLoginVersion = value;
            }
        }

        public override bool IsEnd
        {
            get
            {
                // Ends only when every login entry has been received. An empty dictionary counts
                // as ended.
                foreach (var info in Singleton<EDActivityManager>.Instance.SevenDayLogInActivityDic)
                {
                    if (!info.Value.IsReceived)
                        return false;
                }
                return true;
            }
        }
    }
}
