/*
 * Runs a 30-slot daily sign-in calendar and a chain of cumulative-count rewards. The 30 daily
 * prizes come from one 30-entry block of LocalData.SignUpPrizeDataList, chosen by
 * CurrentPrizeListID. Each claim grants the prize at CurrentSignUpPositionID, advances that
 * position and TotalSignUpCount, and closes sign-in until ChangeToANewDay reopens it on a server
 * refresh or login event. After slot 29 the position wraps to 0 and a random block is chosen.
 * Cumulative prizes are claimed in order once TotalSignUpCount reaches each threshold, and every
 * claim saves the state locally and to the server.
 */
using System;
using System.Collections.Generic;
using Farme;
using DG.Tweening;
using GlobalCode;
using LitJson;
using FensaVel;
using FensaVel.GameUI;
using UnityEngine.UI;
using UnityEngine;
using XLua;


namespace IxdeZo.Data
{
    public class SignUpPrize
    {
        #region propertys
        public CommonRewardType prizeType;
        public int prizeValue;
        public int prizeID;
        public bool isGot;
        public int BelongSeriesID;
        #endregion

        public SignUpPrize()
        {

        }

        public void Initialize(CommonRewardType type, int value, int ID)
        {
            prizeType = type;
            prizeValue = value;
            prizeID = ID;
            isGot = false;
        }
    }

    public class TotalSignUpPrize
    {
        #region propertys
        public CommonRewardType prizeType;
        public int prizeValue;
        public int prizeID;
        /// <summary>
        /// Minimum TotalSignUpCount at which this prize can be claimed; IsTotalPrizeAvailable
        /// compares against it with &gt;=.
        /// </summary>
        public int signUpTimeNeeded;
        #endregion

        public TotalSignUpPrize()
        {

        }

        public void Initialize(CommonRewardType type, int value, int ID, int need)
        {
            prizeType = type;
            prizeValue = value;
            prizeID = ID;
            signUpTimeNeeded = need;
        }
    }


    //存储数据
    [Serializable]
    public class SignUpPrizeData
    {
        /// <summary>
        /// Matched case-sensitively in InitClassData against "Gold", "Diamond", "Honor",
        /// "GeniusFrag", "Item", "Jewel" and "PetFrag"; the first three ignore prizeID.
        /// </summary>
        public string prizeType;
        public int prizeValue;
        public int prizeID;
        public int BelongSeriesID;

        public SignUpPrizeData()
        {

        }

        public void Initialize(string type, int value, int ID)
        {
            prizeType = type;
            prizeValue = value;
            prizeID = ID;
        }

    }

    //存储数据
    [Serializable]
    public class TotalSignUpPrizeData
    {
        public int NeededTime;
        /// <summary>
        /// InitLocalData recognises only the lowercase string "diamond" here.
        /// </summary>
        public string RewardType;
        public int Value;

        public TotalSignUpPrizeData()
        {

        }
    }

    /// <summary>
    /// The prize lists themselves are not stored; they are rebuilt from CurrentPrizeListID on load.
    /// </summary>
    [Serializable]
    public class SignUpManagerSaveData
    {
        public int CurrentSignUpPositionID;
        public int CurrentTotalSignUpPositionID;
        public int CurrentPrizeListID;
        public int TotalSignUpCount;
        public bool isSignUpAvailable;

        public SignUpManagerSaveData()
        {

        }
    }

    [Hotfix]
    [LuaCallCSharp]
    //本类用于处理签到系统，完成初始化，跨天返还签到状态，签到保存，奖励领取
    public class SignUpManager : Singleton<SignUpManager>
    {
        #region propertys
        /// <summary>
        /// The 30 daily prizes of the current block, indexed by CurrentSignUpPositionID.
        /// </summary>
        public List<SignUpPrize> SignUpPrizeList;
        public List<TotalSignUpPrize> TotalSignUpPrizeList;
        /// <summary>
        /// Next daily slot to claim, from 0 to 29; it is reset to 0 when a claim reaches 30.
        /// </summary>
        public int CurrentSignUpPositionID;
        /// <summary>
        /// Index of the next cumulative prize. It only increases, and once it passes the last entry
        /// no cumulative prize is available.
        /// </summary>
        public int CurrentTotalSignUpPositionID;
        /// <summary>
        /// Counts daily claims since InitNewHeroData and is not reset at the 30-slot wrap, so
        /// cumulative thresholds count across cycles.
        /// </summary>
        public int TotalSignUpCount;
        public bool isSignUpAvailable;
        /// <summary>
        /// Block n covers entries 30n to 30n+29 of LocalData.SignUpPrizeDataList.
        /// </summary>
        public int CurrentPrizeListID;

        public bool isUIInitialized;
        #endregion

        public SignUpManager()
        {
            SignUpPrizeList = new List<SignUpPrize>();
            TotalSignUpPrizeList = new List<TotalSignUpPrize>();
            isSignUpAvailable = true;
            // This runs before any saved CurrentPrizeListID is loaded, so the list is built from
            // list 0. Loading a different list ID later rebuilds SignUpPrizeList.
            InitClassData();
        }

        public override void InitEventListener()
        {
            // The server's daily refresh reopens sign-in directly, while the account time event
            // does so only when its payload flags needRefreshSignUp.
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            MonoSingleton<ServerManager>.Instance.DailySignUpRefreshServer += ChangeToANewDay;
            Singleton<AccountManager>.Instance.TimeRelateEvent += HandleLoginOrRefreshEvent;
        }

        void OnServerMessage(string eventName, JsonData data)
        {

        }

        void HandleLoginOrRefreshEvent(JsonData data)
        {
            bool needRefreshSignUp = (bool)data["needRefreshSignUp"];
            if (needRefreshSignUp)
            {
                ChangeToANewDay();
            }
        }
        //初始化签到系统
        public override void InitNewHeroData()
        {
            // SignUpPrizeList is not rebuilt here, so it keeps the block it was last built from
            // even though CurrentPrizeListID becomes 0.
            CurrentSignUpPositionID = 0;
            CurrentTotalSignUpPositionID = 0;
            TotalSignUpCount = 0;
            isSignUpAvailable = true;
            CurrentPrizeListID = 0;
            isUIInitialized = false;
        }

        #region save and load
        //保存本地数据
        /// <summary>
        /// 保存签到系统的数据
        /// </summary>
        public void SaveSignUpManagerData()
        {
            // The same snapshot goes to both stores; the local key must match the one
            // LoadSignUpManagerData reads.
            SignUpManagerSaveData saveData = new SignUpManagerSaveData();
            saveData.CurrentPrizeListID = CurrentPrizeListID;
            saveData.CurrentSignUpPositionID = CurrentSignUpPositionID;
            saveData.CurrentTotalSignUpPositionID = CurrentTotalSignUpPositionID;
            saveData.TotalSignUpCount = TotalSignUpCount;
            saveData.isSignUpAvailable = isSignUpAvailable;
            //保存在本地
            LocalSaveDataManager.Instance.SaveHeroData("SignUpManagerSaveData", saveData);
            //保存在服务器端
            ServerDataManager.Instance.SaveSignUpData(saveData);
        }

        //加载本地数据
        public void LoadSignUpManagerData()
        {
            // A null result, meaning no local save, leaves the current state untouched.
            SignUpManagerSaveData loadData =
                    LocalSaveDataManager.Instance.LoadHeroData<SignUpManagerSaveData>("SignUpManagerSaveData");
            if (loadData != null)
            {
                CurrentPrizeListID = loadData.CurrentPrizeListID;
                // CurrentPrizeListID is set before InitClassData so the rebuilt list uses the
                // saved block. The counters are restored afterward because InitClassData does not
                // touch them.
                InitClassData();
                CurrentSignUpPositionID = loadData.CurrentSignUpPositionID;
                CurrentTotalSignUpPositionID = loadData.CurrentTotalSignUpPositionID;
                TotalSignUpCount = loadData.TotalSignUpCount;
                isSignUpAvailable = loadData.isSignUpAvailable;
            }
        }

        //加载服务器存储的数据
        public void LoadServerSignUpManagerData(JsonData data)
        {
            JsonData saveData = data["signUpSaveData"];
            // The server payload nests the save as a JSON string under
            // signUpSaveData.SignUpSaveData, which is deserialised on its own.
            SignUpManagerSaveData loadData = JsonHelper.Deserialize<SignUpManagerSaveData>(saveData["SignUpSaveData"].ToString());

            if (loadData != null)
            {
                CurrentPrizeListID = loadData.CurrentPrizeListID;
                // Same order as the local load: list ID, then rebuild, then counters.
                InitClassData();
                CurrentSignUpPositionID = loadData.CurrentSignUpPositionID;
                CurrentTotalSignUpPositionID = loadData.CurrentTotalSignUpPositionID;
                TotalSignUpCount = loadData.TotalSignUpCount;
                isSignUpAvailable = loadData.isSignUpAvailable;
            }
        }
        #endregion

        public override void InitClassData()
        {
            //初始化签到系统信息
            // The list is rebuilt from scratch for the current CurrentPrizeListID.
            SignUpPrizeList.Clear();
            // Reads entries i + 30 * CurrentPrizeListID, so list ID 2 reads entries 60 to 89.
            // Because ChangeANewPrizeLabel can pick IDs up to 5, the data list needs at least 180
            // entries.
            for (int i = 0; i < 30; i++)
            {
                SignUpPrize tempPrize = new SignUpPrize();
                SignUpPrizeData newData = MonoSingleton<LocalData>.Instance.SignUpPrizeDataList[i + 30 * CurrentPrizeListID];
                // A type string not matched below adds nothing, which leaves the list shorter than
                // 30 and moves later prizes to lower indexes.
                if (newData.prizeType == "Gold")
                {
                    tempPrize.Initialize(CommonRewardType.Gold, newData.prizeValue, 0);
                    SignUpPrizeList.Add(tempPrize);
                }
                else if (newData.prizeType == "Diamond")
                {
                    tempPrize.Initialize(CommonRewardType.Diamond, newData.prizeValue, 0);
                    SignUpPrizeList.Add(tempPrize);
                }
                else if (newData.prizeType == "Honor")
                {
                    // The data spelling "Honor" maps to the enum member Honour.
                    tempPrize.Initialize(CommonRewardType.Honour, newData.prizeValue, 0);
                    SignUpPrizeList.Add(tempPrize);
                }
                //按照奖品种类差异化读取ID并初始化数据结构
                else if (newData.prizeType == "GeniusFrag")
                {
                    tempPrize.Initialize(CommonRewardType.GeniusFrag, newData.prizeValue, newData.prizeID);
                    SignUpPrizeList.Add(tempPrize);
                }
                else if (newData.prizeType == "Item")
                {
                    tempPrize.Initialize(CommonRewardType.Item, newData.prizeValue, newData.prizeID);
                    SignUpPrizeList.Add(tempPrize);
                }
                else if (newData.prizeType == "Jewel")
                {
                    tempPrize.Initialize(CommonRewardType.Jewel, newData.prizeValue, newData.prizeID);
                    SignUpPrizeList.Add(tempPrize);
                }
                else if (newData.prizeType == "PetFrag")
                {
                    tempPrize.Initialize(CommonRewardType.PetFrag, newData.prizeValue, newData.prizeID);
                    SignUpPrizeList.Add(tempPrize);
                }
            }
        }

        //初始化累计奖励
        public override void InitLocalData()
        {
            // Appends without clearing TotalSignUpPrizeList, so the list matches the data only if
            // this runs once.
            List<TotalSignUpPrizeData> tempDataList = MonoSingleton<LocalData>.Instance.TotalSignUpPrizeDataList;

            for (int i = 0; i < tempDataList.Count; i++)
            {
                TotalSignUpPrize tempPrize = new TotalSignUpPrize();

                // A row of any other type is still added, with default fields (value 0, threshold
                // 0), which keeps list indexes aligned with TotalSignUpPrizeDataList.
                if (tempDataList[i].RewardType == "diamond")
                {
                    tempPrize.Initialize(CommonRewardType.Diamond, tempDataList[i].Value, 0, tempDataList[i].NeededTime);
                }
                TotalSignUpPrizeList.Add(tempPrize);
            }
        }

        #region Get Signup Rewards
        public void TryGetSignUpPrizeFromTappingPrizeIcon(int ID)
        {
            // Tapping the current slot while sign-in is open claims it. Tapping any other slot, or
            // any slot after today's claim, only shows that prize's reward tip. ID must be a valid
            // index into SignUpPrizeList.
            if (isSignUpAvailable && ID == CurrentSignUpPositionID)
            {
                GetASignUpPrize();
            }
            else
            {
                RewardHelper.ShowCommonRewardTips(GetCommonRewardDataFromPrize(SignUpPrizeList[ID]));
            }
        }

        public void GetASignUpPrize()
        {
            if (!isSignUpAvailable)
            {
                MessageHelper.ShowShortMessage("今天已经完成签到，请明天再来");
                return;
            }
            // The reward is granted and shown before the counters move, so the prize comes from
            // the slot being claimed.
            SignUpPrize target = SignUpPrizeList[CurrentSignUpPositionID];
            List<CommonRewardData> rewardList = new List<CommonRewardData>();
            rewardList.Add(RewardHelper.GetCommonReward(target.prizeType, target.prizeID, target.prizeValue));
            RewardHelper.GetReward(rewardList);
            RewardHelper.RewardFigureOut("每日签到", rewardList);
            RewardHelper.ShowCommonRewardPopup(rewardList);

            CurrentSignUpPositionID += 1;
            TotalSignUpCount += 1;
            // Stays closed until ChangeToANewDay. The position does not advance with days, so a
            // missed day does not skip a slot.
            isSignUpAvailable = false;
            Singleton<MessageManager>.Instance.CastEvent("Data", "GetASignUpPrize");

            // Claiming slot 29 moves the position to 30, which wraps to 0 and switches to a new
            // random block. ChangeANewPrizeLabel also saves, so this path saves twice.
            if (CurrentSignUpPositionID == 30)
            {
                CurrentSignUpPositionID = 0;
                ChangeANewPrizeLabel();
                SaveSignUpManagerData();
            }
            else
            {
                SaveSignUpManagerData();
            }
        }

        /// <summary>
        /// 关于需要满足领取条件的奖品的领取问题
        /// </summary>
        public bool IsTotalPrizeAvailable()
        {
            // The bound uses LocalData's row count, which equals TotalSignUpPrizeList.Count when
            // InitLocalData ran once, and && stops the list being indexed past its end. With 5
            // rows and position 5 this returns false; with position 2, threshold 14 and
            // TotalSignUpCount 15 it returns true.
            if(CurrentTotalSignUpPositionID <= MonoSingleton<LocalData>.Instance.TotalSignUpPrizeDataList.Count - 1 && TotalSignUpCount>=TotalSignUpPrizeList[CurrentTotalSignUpPositionID].signUpTimeNeeded)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public void GetATotalSignUpPrize()
        {
            if (!IsTotalPrizeAvailable())
            {
                MessageHelper.ShowShortMessage("签到积累到一定次数后才能领取宝箱哦！");
                return;
            }
            // The reward is always built as Diamond with prizeValue, whatever prizeType holds.
            CommonRewardData reward = new CommonRewardData(CommonRewardType.Diamond, TotalSignUpPrizeList[CurrentTotalSignUpPositionID].prizeValue);
            List<CommonRewardData> rewardList = new List<CommonRewardData>();

            RewardHelper.GetReward(reward);
            rewardList.Add(reward);

            RewardHelper.ShowCommonRewardPopup(rewardList);
            // Each call claims one cumulative prize, so if TotalSignUpCount already meets several
            // thresholds, each needs its own call.
            CurrentTotalSignUpPositionID += 1;

            SaveSignUpManagerData();
            Singleton<MessageManager>.Instance.CastEvent("Data", "GetATotalSignUpPrize");
        }
        #endregion

        //在一个签到周期结束的时候，更改奖品结构
        public void ChangeANewPrizeLabel()
        {
            Singleton<MessageManager>.Instance.CastEvent("Data", "ChangeANewPrizeLabel");

            //在0-5之间随机生成一组新的奖品序列编号id
            CurrentPrizeListID = UnityEngine.Random.Range(0, 6);
            // Rebuilds the daily prizes from the new block before saving the new list ID. The
            // random pick can repeat the previous block.
            InitClassData();
            SaveSignUpManagerData();
        }

        public void ChangeToANewDay()
        {
            // Only reopens sign-in; nothing is saved here, so the flag is persisted only by the
            // next save.
            isSignUpAvailable = true;
        }

        #region Convenient Function

        CommonRewardData GetCommonRewardDataFromPrize(SignUpPrize thisPrize)
        {
            return RewardHelper.GetCommonReward(thisPrize.prizeType, thisPrize.prizeID, thisPrize.prizeValue);
        }

        #endregion
    }
}
