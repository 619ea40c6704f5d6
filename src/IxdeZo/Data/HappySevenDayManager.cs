/*
 * Tracks a hero's seven-day activity. It works out the activity day and the close dates from the
 * account's creation time, counts the tasks that are marked received, and turns that count into
 * one final reward. The account manager's time event sets RegisterTime and then runs
 * RefreshHappySeven, which recomputes OpenDay, sets the two close flags and saves. InitLocalData
 * or InitNewHeroData builds the task entries from the local HappySevenData table. Load or
 * LoadFromServer then lays saved progress over those entries by ID, so one of the builders must
 * run first. Save writes the same state to local hero data and to the server data manager.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using Org.BouncyCastle.Utilities.Collections;
using IxdeZo.Data;
using System.Linq;

namespace IxdeZo.Data
{/// <summary>
/// 7天乐数据
/// </summary>
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public class HappySevenDayManager : Singleton<HappySevenDayManager>
    {
        //第X天开启
        public int OpenDay;
        /// <summary>
        /// Reward ID used both in the server reward request and for the GeniusFrag reward that
        /// GetAllReward grants.
        /// </summary>
        public int HappySevenRewardID = 6;
        /// <summary>
        /// Set once OpenDay passes 9. GetAllReward pays out only while this is true and
        /// IsSevenDayClose is still false.
        /// </summary>
        public bool IsActivityClose = false;
        /// <summary>
        /// Set after the final reward is claimed or requested automatically, or once the claim
        /// window has passed. After that GetAllReward refuses, and RefreshHappySeven no longer
        /// sends the automatic request.
        /// </summary>
        public bool IsSevenDayClose = false;
        /// <summary>
        /// Filled by InitLocalData from every task's dataKeyArray. The set keeps each key only
        /// once.
        /// </summary>
        public HashSet HappySevenKeys = new HashSet();

        //开启时间
        private DateTime registerTime;

        public DateTime RegisterTime
        {
            get { return registerTime; }
            set { registerTime = value; }
        }

        //领取结束时间
        public DateTime ReceiveTime
        {
            get
            {
                // 05:00 on the registration date is the daily reset, and registering before it
                // counts as the previous game day. Example: registered at 03:00 on the 1st gives
                // 05:00 on the 8th; registered at 10:00 on the 1st gives 05:00 on the 9th.
                DateTime TodayRefreshTime = new DateTime(RegisterTime.Year, RegisterTime.Month, RegisterTime.Day, 5, 0, 0);
                DateTime ReceiveDate = new DateTime();
                if (RegisterTime < TodayRefreshTime)
                {
                    ReceiveDate = RegisterTime.AddDays(7f);
                }
                else
                {
                    ReceiveDate = RegisterTime.AddDays(8f);
                }
                // Drops the time of day and pins the deadline to 05:00 of the computed date.
                DateTime date = new DateTime(ReceiveDate.Year, ReceiveDate.Month, ReceiveDate.Day, 5, 0, 0);
                return date;
            }
        }
        //关闭时间（领取结束后延后两天）
        public DateTime EndReceiveTime
        {
            get
            {
                // Example: a ReceiveTime of 05:00 on the 9th gives 05:00 on the 11th.
                return ReceiveTime.AddDays(2f);
            }
        }

        //可领取数量
        public int TaskReceiveNum
        {
            get
            {
                // Counts the tasks whose IsReceived is true. This count becomes the amount of the
                // final reward and the Num sent to the server.
                return AllHappySevenActivityInfo.FindAll(t => t.IsReceived).Count;
            }
        }
        public List<HappySevenActivityInfo> AllHappySevenActivityInfo = new List<HappySevenActivityInfo>();
        public override void InitEventListener()
        {
            // RegisterTime and OpenDay are only updated when this event fires.
            Singleton<AccountManager>.Instance.TimeRelateEvent += HandleTimeRelateEvent;
        }
      
        private void HandleTimeRelateEvent(JsonData data)
        {
            // createdTime is optional. Without it the stored RegisterTime is kept. DateTime.Parse
            // throws if the value is not a valid date.
            if (((System.Collections.IDictionary)data).Contains("createdTime"))
            {
                DateTime temp = DateTime.Parse(data["createdTime"].ToString());

                RegisterTime = temp;

            }
            RefreshHappySeven();
            // The close check runs after RefreshHappySeven, so a player back from day 12 on with
            // claimed tasks is still sent the automatic reward request before the activity closes.
            if (MonoSingleton<ServerManager>.Instance.CurrentServerTime > EndReceiveTime)
            {
                IsSevenDayClose = true;
            }
        }
        public void RefreshHappySeven()
        {
            DateTime nowTime = MonoSingleton<ServerManager>.Instance.CurrentServerTime;
            // The anchor is 04:59:59 on the game day the account was created, so each 05:00 reset
            // after it starts a new day.
            DateTime TodayRefreshTime = new DateTime(RegisterTime.Year, RegisterTime.Month, RegisterTime.Day, 5, 0, 0);
            if (RegisterTime < TodayRefreshTime)
            {
                // Example: created at 03:00 on the 2nd gives an anchor of 04:59:59 on the 1st. At
                // 04:00 on the 2nd the span is 23:00:01, so OpenDay is 1.
                TodayRefreshTime = RegisterTime.AddDays(-1f);
                TodayRefreshTime = new DateTime(TodayRefreshTime.Year, TodayRefreshTime.Month, TodayRefreshTime.Day, 4, 59, 59);
            }
            else
            {
                TodayRefreshTime = new DateTime(RegisterTime.Year, RegisterTime.Month, RegisterTime.Day, 4, 59, 59);
            }

            // Example: created at 10:00 on the 1st gives an anchor of 04:59:59 on the 1st. At
            // 06:00 on the 2nd the span is 1 day 01:00:01, so Days is 1 and OpenDay is 2.
            TimeSpan timeSpan = MonoSingleton<ServerManager>.Instance.CurrentServerTime - TodayRefreshTime;
            // TimeSpan.Days drops partial days. The +1 makes the first game day day 1.
            OpenDay = timeSpan.Days + 1;

            // From day 10 on.
            if (OpenDay > 9)
            {
                IsActivityClose = true;
            }

            // From day 12 on. The reward is requested only if at least one task is received. The
            // flag is then set either way, so later refreshes send no second request.
            if (OpenDay > 11 && !IsSevenDayClose)
            {//特殊处理，如果未领取，领取后再关闭
                if (TaskReceiveNum > 0)
                {
                    AskServerForReward();
                }
                IsSevenDayClose = true;
            }

            // Runs on every refresh, so the recomputed OpenDay and flags reach both local and
            // server storage.
            Save();

        }
        public void AskServerForReward()
        {
            JsonData data = new JsonData();
            data["Id"] = HappySevenRewardID;
            // Num is the received count at the moment of sending.
            data["Num"] = TaskReceiveNum;
            data["HeroUUID"] = User.Me.CurHero.HeroUUID;

            MonoSingleton<ServerManager>.Instance.Send("happySevenReward", data);
        }
        /// <summary>
        /// 数据初始化，第一登录时时调用
        /// </summary>
        public override void InitNewHeroData()
        {
            // Placeholder until a createdTime event supplies the real value.
            RegisterTime = DateTime.MinValue;
            IsActivityClose = false;
            IsSevenDayClose = false;
            AllHappySevenActivityInfo.Clear();
            // One fresh entry per table row, with no saved progress applied.
            foreach (HappySevenData data in MonoSingleton<LocalData>.Instance.HappySevenData)
            {
                AllHappySevenActivityInfo.Add(new HappySevenActivityInfo(data));
            }
        }
        /// <summary>
        /// 初始化本地数据，只在初次启动时调用
        /// </summary>
        public override void InitLocalData()
        {
            AllHappySevenActivityInfo.Clear();

            foreach (HappySevenData data in MonoSingleton<LocalData>.Instance.HappySevenData)
            {
                AllHappySevenActivityInfo.Add(new HappySevenActivityInfo(data));
            }

            // Keys are added to the set without clearing it first.
            foreach (HappySevenActivityInfo task in AllHappySevenActivityInfo)
            {
                for (int i = 0; i < task.dataKeyArray.Count; i++)
                {
                    HappySevenKeys.Add(task.dataKeyArray[i]);
                }
            }
        }

        /// <summary>
        /// 刷新数据（进度等），新一轮任务开始时调用
        /// </summary>
        public void RefreshData()
        {
            foreach (HappySevenActivityInfo task in AllHappySevenActivityInfo)
            {
                // Passes null and an empty string to every task's GetData.
                task.GetData(null, string.Empty);
            }

        }
        /// <summary>
        /// 领取一项任务
        /// </summary>
        /// <param name="task">Task.</param>
        public void ReceiveTask(BaseTaskInfo task)
        {
            // The change is saved before the event tells listeners about it.
            task.FinishTask();
            Save();

            Singleton<MessageManager>.Instance.CastEvent("Data", "ReceiveSevenDay");
        }

        //状态栏领取
        public void GetAllReward()
        {
            // Open only between the activity close (day 10 on) and the seven-day close.
            if (!IsSevenDayClose && IsActivityClose)
            {
                if (TaskReceiveNum > 0)
                {
                    // Example: with 5 received tasks the player gets 5 fragments of reward ID 6.
                    CommonRewardData rewardData = new CommonRewardData(CommonRewardType.GeniusFrag, HappySevenRewardID, TaskReceiveNum);
                    RewardHelper.GetReward(rewardData);
                    RewardHelper.RewardFigureOut("七天乐大奖", new CommonRewardData[] { rewardData });
                    RewardHelper.ShowCommonRewardPopup(new CommonRewardData[] { rewardData });
                }
                else
                {
                    MessageHelper.ShowShortMessage("没有可以领取的奖励哦！");
                }
                // Closed even when there was nothing to claim, so the claim succeeds at most once.
                IsSevenDayClose = true;

                Singleton<MessageManager>.Instance.CastEvent("Data", "ReceiveSevenDay");

                Save();
            }
            else
            {
                MessageHelper.ShowShortMessage("还未能领取！");
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        public void Save()
        {
            List<HappySevenSaveData> HappySaveDataList = new List<HappySevenSaveData>();
            // One save record per task, in list order.
            AllHappySevenActivityInfo.ForEach(delegate (HappySevenActivityInfo task)
            {
                HappySaveDataList.Add(task.GetSaveData());
            });

            HappySevenDaySaveData commonData = new HappySevenDaySaveData()
            {
                OpenDay = OpenDay,
                IsActivityClose = IsActivityClose,
                IsSevenDayClose = IsSevenDayClose,
            };
            // These keys must match the ones Load reads.
            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("_CommonHappyData", commonData);
            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("_HappySevenData", HappySaveDataList);

            // The same objects are also passed to the server data manager.
            Singleton<ServerDataManager>.Instance.SaveHappySevenDayData(commonData, HappySaveDataList);
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        public void Load()
        {
            List<HappySevenSaveData> temp = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<HappySevenSaveData>("_HappySevenData");
            if (temp != null)
            {
                foreach (HappySevenSaveData data in temp)
                {
                    // Find returns null for a saved Id missing from the task table; such entries
                    // are skipped.
                    HappySevenActivityInfo task = AllHappySevenActivityInfo.Find(t => t.ID == data.Id);
                    if (task != null)
                    {
                        task.RefreshData(data);
                    }
                }
            }
            HappySevenDaySaveData commonData = FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroData<HappySevenDaySaveData>("_CommonHappyData");
            // With no common save, OpenDay and both flags keep their current values.
            if (commonData != null)
            {
                OpenDay = commonData.OpenDay;
                IsActivityClose = commonData.IsActivityClose;
                IsSevenDayClose = commonData.IsSevenDayClose;
            }
        }

        /// <summary>
        /// 从服务器读取数据
        /// </summary>
        /// <param name="data">Data.</param>
        public void LoadFromServer(JsonData data)
        {
            // Expects a happySevenData object whose CommonHappyData and HappySevenData fields hold
            // JSON text. Nothing here checks that they exist.
            JsonData sevenData = data["happySevenData"];
            HappySevenDaySaveData commonData = JsonHelper.Deserialize<HappySevenDaySaveData>(sevenData["CommonHappyData"].ToString());

            OpenDay = commonData.OpenDay;
            IsActivityClose = commonData.IsActivityClose;
            IsSevenDayClose = commonData.IsSevenDayClose;

            List<HappySevenSaveData> temp = JsonHelper.JsonToClasses<HappySevenSaveData>(sevenData["HappySevenData"].ToString());

            foreach (HappySevenSaveData happySevenData in temp)
            {
                // Saved entries whose ID is missing from the task table are skipped, as in Load.
                HappySevenActivityInfo task = AllHappySevenActivityInfo.Find(t => t.ID == happySevenData.Id);
                if (task != null)
                {
                    task.RefreshData(happySevenData);
                }
            }
        }
    }
}
