/*
 * Keeps the player's daily, chest and achievement task state, updates it from game data events,
 * and persists it locally and to the server. InitLocalData fills the template lists from local
 * tables once. InitNewHeroData, GoRefreshTaskDaily and the two load methods then build the Current
 * lists from those templates or from saved entries. DataEventHandler routes each changed data key
 * to the matching tasks here and in HappySevenDayManager and UpgradeManager, then saves when
 * NewFinishTask was raised. Rewards carrying VIP value wait for a server reply before the task is
 * finished, through one stored callback; liveness from received daily tasks drives the chest
 * tasks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IxdeZo.Stage;
using IxdeZo.Utils;
using LitJson;
using FensaVel;
using FensaVel.Guider;
using FensaVel.UI;
using Org.BouncyCastle.Utilities.Collections;
using UnityEngine;

namespace IxdeZo.Data
{
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    public class EDTaskManager : Singleton<EDTaskManager>
    {
        /// <summary>
        /// Nothing in this class sets it to true; DataEventHandler reads it after routing a key
        /// and, when set, clears it, broadcasts SetTaskValue and saves.
        /// </summary>
        public bool NewFinishTask = false;

        /// <summary>
        /// Union of every data key in the daily templates, filled by InitLocalData;
        /// DataEventHandler skips the daily loop for keys outside it.
        /// </summary>
        public HashSet DailyTaskKeys = new HashSet();

        /// <summary>
        /// Union of every data key in the achievement templates, used the same way as
        /// DailyTaskKeys.
        /// </summary>
        public HashSet AchievementKeys = new HashSet();

        /// <summary>
        /// Backing value for TotalLiveness; the load methods reset it directly so the reset itself
        /// does not trigger a chest refresh.
        /// </summary>
        private int totalLiveness = 0;

        /// <summary>
        /// Template tasks built by InitLocalData; the Current lists below are derived from them or
        /// from saved data.
        /// </summary>
        public List<DailyTaskInfo> AllDailyTaskInfo = new List<DailyTaskInfo>();
        public List<AchievementTaskInfo> AllAchieveMentTaskInfo = new List<AchievementTaskInfo>();
        public List<ChestTaskInfo> AllChestTaskInfo = new List<ChestTaskInfo>();

        /// <summary>
        /// Live task state for the current hero, counted, sorted, saved and restored by the members
        /// below.
        /// </summary>
        public List<DailyTaskInfo> CurrentDailyTaskList = new List<DailyTaskInfo>();
        public List<AchievementTaskInfo> CurrentAchivementTaskInfo = new List<AchievementTaskInfo>();
        public List<ChestTaskInfo> CurrentChestTaskList = new List<ChestTaskInfo>();

        /// <summary>
        /// Holds at most one pending finish waiting for the vipValue server reply; a newer request
        /// replaces an older one.
        /// </summary>
        private Action ReceiveTaskCallBack;


        /// <summary>
        /// Receives keyed data changes from the Stage and Data channels and hands the newValue
        /// entry to each task tracking that key, including tasks owned by HappySevenDayManager and
        /// UpgradeManager.
        /// </summary>
        public void DataEventHandler(string key, Hashtable hash)
        {
            // SetTaskValue is the key this handler itself casts on the Data channel it listens to,
            // so that key is ignored here and the handler does not react to its own broadcast.
            if (key == "SetTaskValue")
            {
                return;
            }

            if (DailyTaskKeys.Contains(key))
            {
                //日常任务数据达标
                for (int i = 0; i < CurrentDailyTaskList.Count; i++)
                {
                    // Every current daily task is given the value, without the per-task key check
                    // that the other branches make.
                    CurrentDailyTaskList[i].GetData(hash["newValue"], key);
                }
            }


            if (AchievementKeys.Contains(key))
            {
                //成就任务数据达标
                for (int i = 0; i < CurrentAchivementTaskInfo.Count; i++)
                {
                    if (CurrentAchivementTaskInfo[i].dataKeyArray.Contains(key))
                    {
                        // Only this branch tolerates a null hash, passing a null value instead.
                        object newValue = hash == null? null : hash["newValue"];
                        CurrentAchivementTaskInfo[i].GetData(newValue, key);
                    }
                }   
            }

            //7日活动数据解析
            if (Singleton<HappySevenDayManager>.Instance.HappySevenKeys.Contains(key))
            {
                var happySevenActivityInfoList =
                    Singleton<HappySevenDayManager>.Instance.AllHappySevenActivityInfo;
                for (int i = 0; i < happySevenActivityInfoList.Count; i++)
                {
                    if (happySevenActivityInfoList[i].dataKeyArray.Contains(key))
                    {
                        happySevenActivityInfoList[i].GetData(hash["newValue"], key);
                    }
                }
            }

            //进阶任务数据判断
            if (Singleton<UpgradeManager>.Instance.UpgradeTaskKeys.Contains(key))
            {
                var curUpgradeTaskList = Singleton<UpgradeManager>.Instance.CurrentUpgradeTaskList;
                // 进阶活动数据解析
                for (int i = 0; i < curUpgradeTaskList.Count; i++)
                {
                    // Upgrade tasks may have no key list, so null is checked before Contains.
                    if (curUpgradeTaskList[i].dataKeyArray != null &&
                        curUpgradeTaskList[i].dataKeyArray.Contains(key))
                    {
                        curUpgradeTaskList[i].GetData(hash["newValue"], key);
                    }
                }
            }

            // The flag is cleared before the broadcast and save, so a re-entry during them does
            // not repeat the work.
            if (NewFinishTask)
            {
                //如果有新的可完成的任务，保存，然后向背包数据一样，广播更新
                NewFinishTask = false;
                Singleton<MessageManager>.Instance.CastEvent("Data",
                    "SetTaskValue");
                Save();
            }
        }

        /// <summary>
        /// Counts claimable entries, meaning completed but not yet received, across daily and chest
        /// tasks; for example 3 such daily tasks and 1 such chest give 4.
        /// </summary>
        public int DailyAvailableNum
        {
            get
            {
                int num = 0;

                var dailyTaskCompletedList =
                    CurrentDailyTaskList.FindAll((DailyTaskInfo t) => { return t.IsCompleted && !t.IsReceived; });

                num += dailyTaskCompletedList.Count;

                var chestTaskList =
                    CurrentChestTaskList.FindAll((ChestTaskInfo t) => { return t.IsCompleted && !t.IsReceived; });

                num += chestTaskList.Count;

                return num;
            }
        }

        /// <summary>
        /// Counts achievements that are completed but not yet received.
        /// </summary>
        public int AchievementAvailableNum
        {
            get
            {
                int num = 0;

                var list = CurrentAchivementTaskInfo.FindAll((AchievementTaskInfo t) => { return t.IsCompleted && !t.IsReceived; });
                num += list.Count;
                return num;
            }
        }

        /// <summary>
        /// The setter pushes the new total to every current chest task through RefreshData, so each
        /// assignment refreshes all chests.
        /// </summary>
        public int TotalLiveness
        {
            get
            {
                return totalLiveness;
            }
            set
            {
                totalLiveness = value;

                foreach (ChestTaskInfo t in CurrentChestTaskList)
                {
                    t.RefreshData(totalLiveness);
                }
            }
        }

        /// <summary>
        /// Sorts the live list in place and returns that same list, so anyone holding
        /// CurrentDailyTaskList sees the new order too.
        /// </summary>
        public List<DailyTaskInfo> CurrentSortedDailyTaskList
        {
            get
            {
                CurrentDailyTaskList.Sort(new TaskStateComparator<DailyTaskInfo>());
                return CurrentDailyTaskList;
            }
        }

        /// <summary>
        /// Sorts the live achievement list in place with the same comparator and returns it.
        /// </summary>
        public List<AchievementTaskInfo> CurrentSortedAchievementTaskList
        {
            get
            {
                CurrentAchivementTaskInfo.Sort(new TaskStateComparator<AchievementTaskInfo>());
                return CurrentAchivementTaskInfo;
            }
        }

        /// <summary>
        /// Calls GetData on every current achievement with no value and an empty key; ReceiveTask
        /// runs it right after finishing a task.
        /// </summary>
        public void RefreshData()
        {
            foreach (AchievementTaskInfo task in CurrentAchivementTaskInfo)
            {
                task.GetData(null, string.Empty);
            }
        }
        
        /// <summary>
        /// Finishes the task, refreshes achievements, broadcasts ReceiveTask on the Data channel,
        /// and saves last so the stored state includes the finish.
        /// </summary>
        public void ReceiveTask(BaseTaskInfo task)
        {
            task.FinishTask();
            RefreshData();
            Singleton<MessageManager>.Instance.CastEvent("Data", "ReceiveTask");
            Save();
        }

        /// <summary>
        /// Sums the VipValue rewards of the task; for example rewards of 10 and 5 VIP value send 15
        /// to the server. A total of zero finishes the task at once.
        /// </summary>
        public void ReceiveTaskForServer(BaseTaskInfo task)
        {
            int vipTaskValue = 0;
            foreach (CommonRewardData rw in task.RewardList)
            {
                if (rw.RewardType == CommonRewardType.VipValue)
                {
                    vipTaskValue += rw.Value;
                }
            }
            if (vipTaskValue > 0)
            {
                // Finishing is deferred until the server answers; OnServerMessage runs this
                // callback when the vipValue message arrives.
                ReceiveTaskCallBack = () => ReceiveTask(task);
                JsonData jd = new JsonData();
                jd["HeroUUID"] = User.Me.CurHero.HeroUUID;
                jd["vipValue"] = vipTaskValue;
                MonoSingleton<ServerManager>.Instance.Send("vipValue", jd, "vipValue");
                return;
            }
            
            ReceiveTask(task);
            // Clearing here drops any callback still pending from an earlier VIP request.
            ReceiveTaskCallBack = null;
        }

        /// <summary>
        /// Starts a new hero from fresh GetCopy results of every template, discarding current
        /// progress in all three lists.
        /// </summary>
        public override void InitNewHeroData()
        {
            CurrentAchivementTaskInfo.Clear();
            CurrentChestTaskList.Clear();
            CurrentDailyTaskList.Clear();
            
            //成就任务
            foreach (var task in AllAchieveMentTaskInfo)
            {
                CurrentAchivementTaskInfo.Add(task.GetCopy());
            }

            //宝箱任务
            foreach (var task in AllChestTaskInfo)
            {
                CurrentChestTaskList.Add(task.GetCopy());
            }
            
            //日常任务
            foreach (var task in AllDailyTaskInfo)
            {
                CurrentDailyTaskList.Add(task.GetCopy());
            }
        }

        /// <summary>
        /// Same ordering as the sorted properties: complete type first, then ID.
        /// </summary>
        public void SortTaskList(List<BaseTaskInfo> theList)
        {
            theList.Sort(new TaskStateComparator<BaseTaskInfo>());
        }

        /// <summary>
        /// Builds templates from LocalData rows, where several rows may describe one task, then
        /// fills the key sets used by DataEventHandler.
        /// </summary>
        public override void InitLocalData()
        {
            foreach (var item in MonoSingleton<LocalData>.Instance.DailyTaskDataList)
            {
                DailyTaskInfo task =
                    AllDailyTaskInfo.Find((DailyTaskInfo t) => { return t.ID == item.ID; });
                if (task == null)
                {
                    AllDailyTaskInfo.Add(new DailyTaskInfo(item));
                }
                else
                {
                    // A repeated ID adds that row's reward to the existing task, so one task can
                    // carry several rewards; Enum.Parse throws if RewardType is not a
                    // CommonRewardType name.
                    task.RewardList.Add(
                        RewardHelper.GetCommonReward(
                            (CommonRewardType)Enum.Parse(typeof(CommonRewardType), item.RewardType), item.ID,
                            item.RewardNum));
                }
            }

            foreach (var item in MonoSingleton<LocalData>.Instance.ChestTaskDataList)
            {
                ChestTaskInfo task = AllChestTaskInfo.Find((ChestTaskInfo t) => { return t.ID == item.ID; });
                if (task == null)
                {
                    AllChestTaskInfo.Add(new ChestTaskInfo(item));
                }
                else
                {
                    task.RewardList.Add(RewardHelper.GetCommonReward(
                        (CommonRewardType)Enum.Parse(typeof(CommonRewardType), item.RewardType), item.ID,
                        item.RewardNum));
                }
            }

            foreach (AchievementTaskData item in MonoSingleton<LocalData>.Instance.AchievementTaskDataList)
            {
                // Relies on rows arriving in ID order from 1 without gaps, so index ID-1 is that
                // ID's entry; for example IDs 1, 1, 2 give counts 0<1 add, 1<1 false so merge into
                // index 0, 1<2 add.
                if (AllAchieveMentTaskInfo.Count < item.ID)
                {
                    AllAchieveMentTaskInfo.Add(new AchievementTaskInfo(item));
                }
                else
                {
                    AllAchieveMentTaskInfo[item.ID - 1].AddAchievementTaskInfo(item);
                }
            }

            // The current achievement list receives the template entries themselves, not GetCopy
            // results as in InitNewHeroData.
            CurrentAchivementTaskInfo.Clear();
            foreach (AchievementTaskInfo item in AllAchieveMentTaskInfo)
            {
                CurrentAchivementTaskInfo.Add(item);
            }

            // Key sets are only ever added to; because each is a set, repeated keys across tasks
            // are stored once.
            for (int i = 0; i < AllDailyTaskInfo.Count; i++)
            {
                for (int j = 0; j < AllDailyTaskInfo[i].dataKeyArray.Count; j++)
                {
                    DailyTaskKeys.Add(AllDailyTaskInfo[i].dataKeyArray[j]);
                }
            }

            for (int i = 0; i < AllAchieveMentTaskInfo.Count; i++)
            {
                for (int j = 0; j < AllAchieveMentTaskInfo[i].dataKeyArray.Count; j++)
                {
                    AchievementKeys.Add(AllAchieveMentTaskInfo[i].dataKeyArray[j]);
                }
            }
        }

        /// <summary>
        /// DataEventHandler listens on both the Stage and Data channels; the account time event and
        /// the server daily refresh both lead toward GoRefreshTaskDaily.
        /// </summary>
        public override void InitEventListener()
        {
            Singleton<MessageManager>.Instance.AddListener(DataEventHandler, "Stage");
            Singleton<MessageManager>.Instance.AddListener(DataEventHandler, "Data");
            Singleton<AccountManager>.Instance.TimeRelateEvent += RefreshDailyTask;
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += GoRefreshTaskDaily;
        }

        /// <summary>
        /// For vipValue replies, VIP data is applied before the deferred task finish runs, and the
        /// vipValue event is cast after both.
        /// </summary>
        private void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName == "vipValue")
            {
                Singleton<PrivilegeManager>.Instance.HandlerVipData(data);
                if (ReceiveTaskCallBack != null)
                {
                    // The callback is taken and cleared before it runs, so each stored callback
                    // runs at most once.
                    Action callBack = ReceiveTaskCallBack;
                    ReceiveTaskCallBack = null;
                    callBack();
                }
                Singleton<MessageManager>.Instance.CastEvent("Data",
                    "vipValue");
            }
        }

        /// <summary>
        /// Only a needRefreshCommonData field that is present and true triggers the refresh; a
        /// missing or false field does nothing.
        /// </summary>
        public void RefreshDailyTask(JsonData json)
        {
            if (((IDictionary)json).Contains("needRefreshCommonData"))
            {
                var isRefresh = (bool) json["needRefreshCommonData"];
                if (isRefresh) GoRefreshTaskDaily();
            }
        }

        /// <summary>
        /// Resets daily and chest tasks to fresh template copies while achievements keep their
        /// progress. Setting TotalLiveness to 0 through the property also refreshes the new chest
        /// copies. Nothing is saved here.
        /// </summary>
        private void GoRefreshTaskDaily()
        {
            CurrentChestTaskList.Clear();
            AllChestTaskInfo.ForEach((task) => CurrentChestTaskList.Add(task.GetCopy()));

            CurrentDailyTaskList.Clear();
            AllDailyTaskInfo.ForEach((task) => CurrentDailyTaskList.Add(task.GetCopy()));
            
            TotalLiveness = 0;
        }

        /// <summary>
        /// Collects save entries from the three current lists and writes them to local hero data
        /// under Task_Achievement, Task_Daily and Task_Chest, the keys Load reads back, then hands
        /// the same lists to ServerDataManager.
        /// </summary>
        public void Save()
        {
            List<AchievementTaskSaveData> achieveSaveList = new List<AchievementTaskSaveData>();
            CurrentAchivementTaskInfo.ForEach((AchievementTaskInfo task) =>
            {
                achieveSaveList.Add(task.GetSaveData());
            });

            List<DailyTaskSaveData> dailySaveList = new List<DailyTaskSaveData>();
            foreach (DailyTaskInfo task in CurrentDailyTaskList)
            {
                dailySaveList.Add(task.GetDailyTaskSaveData());
            }

            List<ChestTaskSaveData> chestSaveList = new List<ChestTaskSaveData>();
            foreach (ChestTaskInfo task in CurrentChestTaskList)
            {
                chestSaveList.Add(task.GetChestSaveData());
            }

            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("Task_Achievement", achieveSaveList);
            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("Task_Daily", dailySaveList);
            FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("Task_Chest", chestSaveList);
            Singleton<ServerDataManager>.Instance.SaveTaskData(
                achieveSaveList, dailySaveList, chestSaveList);
        }

        /// <summary>
        /// Expects data.taskData with Chest, Achievement and Daily entries. Chest and daily lists
        /// are rebuilt from the saved entries, while achievement entries are matched by ID onto the
        /// existing list, so that list must already hold the templates.
        /// </summary>
        public void LoadServerSaveData(JsonData data)
        {
            var jd = data["taskData"];
            var chestSaveList = JsonHelper.JsonToClasses<ChestTaskSaveData>(jd["Chest"].ToString());
            CurrentChestTaskList.Clear();
            chestSaveList.ForEach((ctData) => CurrentChestTaskList.Add(new ChestTaskInfo(ctData)));

            var acSaveList = JsonHelper.JsonToClasses<AchievementTaskSaveData>(jd["Achievement"].ToString());
            acSaveList.ForEach((atData) =>
            {
                CurrentAchivementTaskInfo.Find((AchievementTaskInfo t) => { return (t.ID == atData.ID); })
                    .LoadSaveData(atData);
            });

            var dtSaveList = JsonHelper.JsonToClasses<DailyTaskSaveData>(jd["Daily"].ToString());
            CurrentDailyTaskList.Clear();
            dtSaveList.ForEach((dtData) =>
            {
                CurrentDailyTaskList.Add(new DailyTaskInfo(dtData));
            });
            
            // Liveness is rebuilt from received daily tasks through the property, so each addition
            // refreshes the chests; for example received tasks worth 20 and 30 go 0, 20, 50. With
            // none received the setter never runs and the chests keep their loaded state.
            totalLiveness = 0;
            foreach(DailyTaskInfo task in CurrentDailyTaskList) {
                if(task.IsReceived) {
                    TotalLiveness += (int)(task.LivenessNum);
                }
            }
        }

        /// <summary>
        /// Restores from local save the same way LoadServerSaveData restores from server data.
        /// </summary>
        public void Load()
        {
            var achievemenSaveList =
                FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<AchievementTaskSaveData>("Task_Achievement");
            var dailySaveList =
                FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<DailyTaskSaveData>("Task_Daily");
            var chestSaveList =
                FensaVel.SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<ChestTaskSaveData>("Task_Chest");

            achievemenSaveList.ForEach((atData) =>
            {
                CurrentAchivementTaskInfo.Find((AchievementTaskInfo t) => { return (t.ID == atData.ID); })
                    .LoadSaveData(atData);
            });

            CurrentDailyTaskList.Clear();
            foreach (DailyTaskSaveData dtData in dailySaveList)
            {
                DailyTaskInfo task = new DailyTaskInfo(dtData);
                CurrentDailyTaskList.Add(task);
            }

            CurrentChestTaskList.Clear();
            foreach (ChestTaskSaveData ctData in chestSaveList)
            {
                CurrentChestTaskList.Add(new ChestTaskInfo(ctData));
            }
            
            // Same liveness rebuild as in LoadServerSaveData, with the cast truncating any
            // fractional LivenessNum.
            totalLiveness = 0;
            foreach(DailyTaskInfo task in CurrentDailyTaskList) {
                if(task.IsReceived) {
                    TotalLiveness += (int)(task.LivenessNum);
                }
            }
        }
    }

    /// <summary>
    /// Orders by ThisTaskCompleteType ascending, then by ID; for example two tasks of equal type
    /// with IDs 5 and 2 sort as 2, 5.
    /// </summary>
    public class TaskStateComparator<T> : IComparer<T> where T : BaseTaskInfo
    {
        public int Compare(T a, T b)
        {
            if (a.ThisTaskCompleteType == b.ThisTaskCompleteType)
            {
                return (a.ID).CompareTo(b.ID);
            }
            else
            {
                return a.ThisTaskCompleteType.CompareTo(b.ThisTaskCompleteType);
            }
        }
    }

    /// <summary>
    /// Applies the same type-then-ID ordering to activity entries.
    /// </summary>
    public class ActivityComparator<T> : IComparer<T> where T : BaseActivityInfo
    {
        public int Compare(T a, T b)
        {
            if (a.ThisTaskCompleteType == b.ThisTaskCompleteType)
            {
                return (a.ID).CompareTo(b.ID);
            }
            else
            {
                return a.ThisTaskCompleteType.CompareTo(b.ThisTaskCompleteType);
            }
        }
    }

    /// <summary>
    /// Saved state of one daily task, written by GetDailyTaskSaveData and read back through the
    /// DailyTaskInfo constructor that takes it.
    /// </summary>
    [Serializable]
    public class DailyTaskSaveData
    {
        public int ID;
        public int CurerntValue;
        public bool IsReceived;
    }
}
