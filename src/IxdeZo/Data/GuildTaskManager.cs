/*
 * Counts player activity for the daily guild tasks and keeps three current tasks in slots 1 to 3,
 * plus a list of tasks finished today, saving both on the device and to the server. Messages on
 * the "Stage" and "Data" channels reach DataEventHandler, which bumps the counters and passes
 * matching values to the current tasks. InitLocalData must build the task catalogue before any
 * random draw, since every draw picks from it. Each counter property setter calls Save, and
 * changes to the task lists call SaveTaskList. The load methods rebuild tasks from the catalogue
 * by ID and draw three new tasks when fewer than three are left.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Code.Logic;
using FensaVel;
using LitJson;
using FensaVel.UI;
using Org.BouncyCastle.Utilities.Collections;
using XLua;

namespace IxdeZo.Data
{
	[Hotfix(HotfixFlag.Stateless)]
	[LuaCallCSharp(GenFlag.No)]
	public class GuildTaskManager : Singleton<GuildTaskManager>
	{
        /// <summary>
        /// The set of every dataKeyArray entry in the catalogue, filled in InitLocalData.
        /// DataEventHandler checks it first, so a key no task listens to is never passed to the
        /// tasks.
        /// </summary>
        public HashSet GuildTaskKeys = new HashSet();

        /// <summary>
        /// These backing fields are written directly by ResetGuildTask, Load and LoadServer, which
        /// skips the Save that the matching property setters would trigger.
        /// </summary>
        private int monsterKillNum;
		private int guildBossChallengeTimes;
		private int blueGeniusTimes;
		private int purpleGeniusTimes;
		private int goldGeniusTimes;
		private int fastFightTimes;
		private int meltenTimes;
        /// <summary>
        /// The full task catalogue. The current and finished collections hold entries obtained
        /// through GetCopy of these, looked up by ID.
        /// </summary>
        private List<GuildTaskInfo> AllGuildTaskList = new List<GuildTaskInfo>();
		/// <summary>
		/// Keyed by slot number 1 to 3. FinishTask finds a slot by task ID and puts a new draw in
		/// that slot.
		/// </summary>
		public Dictionary<int, GuildTaskInfo> CurrentGuildTaskDic = new Dictionary<int, GuildTaskInfo>();
		/// <summary>
		/// FinishTask caps this list at GuildDailyTimes. Its IDs, like those in
		/// CurrentGuildTaskDic, are left out of every random draw.
		/// </summary>
		public List<GuildTaskInfo> FinishedGuildTaskList = new List<GuildTaskInfo>();

        /// <summary>
        /// The counter checks are separate ifs, not else-ifs, so one key can bump a counter and
        /// also be passed to the tasks further down. A "SetTaskValue" key returns at once, so it is
        /// neither counted nor passed on.
        /// </summary>
        public void DataEventHandler(string key, Hashtable hash)
	    {
	        if (key == "SetTaskValue")
	        {
	            return;
	        }

	        if(key == "NormalMonsterKill")
	        {
	            MonsterKillNum++;
	        }
            
	        if(key == "FastFight")
	        {
	            FastFightTimes++;
	        }

	        if(key == "Melt_EquipNum")
	        {
	            // Adds the amount in newValue rather than 1, so an event carrying 4 raises
	            // MeltenTimes by 4.
	            MeltenTimes += (int)hash["newValue"];
	        }

	        if(key == "successfulGuildGift")
	        {
	            int geniusId = (int) hash["newValue"];
	            GeniusInfo gi = Singleton<GeniusManager>.Instance.AllGeniusList.Find(t => t.Id == geniusId);
                // Quality levels 1, 2 and 3 map to blue, purple and gold. A genius of any other
                // quality is counted by none of these.
                if (gi.QualityLevel == 1)
	            {
	                BlueGeniusTimes++;
	            }

	            if (gi.QualityLevel == 2)
	            {
	                PurpleGeniusTimes++;
	            }

	            if (gi.QualityLevel == 3)
	            {
	                GoldGeniusTimes++;
	            }
	        }

	        // Only current tasks whose dataKeyArray lists this key get the event's newValue.
	        // Finished tasks are not updated.
	        if (GuildTaskKeys.Contains(key))
	        {
	            foreach (KeyValuePair<int, GuildTaskInfo> taskKV in CurrentGuildTaskDic)
	            {
	                if (taskKV.Value.dataKeyArray.Contains(key))
	                {
	                    taskKV.Value.GetData(hash["newValue"],key);
	                }
	            }
	        }
	    }

        private void HandleOnServerMessageEvent(string eventName, JsonData data)
        {
        }

        public void HandlerRefreshTask(JsonData json)
	    {
	        // The reset runs only when the flag is present and true. A missing or false flag
	        // leaves the tasks as they are.
	        if (json.Contains("needRefreshCommonData"))
	        {
	            bool reset = (bool)json["needRefreshCommonData"];
	            if (reset)
	            {
	                ResetGuildTask();
	            }
	        }
	    }

        public void ResetGuildTask()
	    {
	        monsterKillNum = 0;
	        guildBossChallengeTimes = 0;
	        blueGeniusTimes = 0;
	        purpleGeniusTimes = 0;
	        goldGeniusTimes = 0;
	        fastFightTimes = 0;
	        meltenTimes = 0;
	        CurrentGuildTaskDic.Clear();
	        FinishedGuildTaskList.Clear();
	        // Both lists were cleared first, and each draw leaves out the IDs already placed, so
	        // the three new tasks all have different IDs.
	        for (int i = 1; i <= 3; i++)
	        {
	            CurrentGuildTaskDic.Add(i,GetRandomTask());
	        }
	        // Save runs after the counters are zeroed, so the stored record holds the zeros.
	        Save();
	        SaveTaskList();
	    }

        public void GetTaskData(GuildTaskInfo task)
	    {
	        // Passes each task the counter that matches its type. Para2 picks the variant within
	        // Donate and GeniusSend, and any Para2 other than 1 or 2 takes the else branch. Task
	        // types not listed here get no refresh.
	        switch (task.TheTaskType)
	        {
                case GuildTaskType.ChallengeGuildBoss:
	                task.RefreshData(GuildBossChallengeTimes);
	                break;
                case GuildTaskType.Donate:
	                if((int)task.Para2 == 1)//1  2  3 铜钱 宝石 玉符
	                {
	                    task.RefreshData(GoldDonateTimes);
	                }
	                else if((int)task.Para2 == 2)
	                {
	                    task.RefreshData(DiamondDonateTimes);
	                }
	                else
	                {
	                    task.RefreshData(UltraDonateTimes);
	                } 
	                break;
                case GuildTaskType.GeniusSend:
	                if ((int)task.Para2 == 1)
	                {
	                    task.RefreshData(BlueGeniusTimes);
	                }
	                else if ((int)task.Para2 == 2)
	                {
	                    task.RefreshData(PurpleGeniusTimes);
	                }
	                else
	                {
	                    // Reads the backing field. It holds the same value as GoldGeniusTimes.
	                    task.RefreshData(goldGeniusTimes);
	                }
	                break;
                case GuildTaskType.KillMonster:
	                task.RefreshData(MonsterKillNum);
	                break;
                case GuildTaskType.TeamSecret:
	                TeamSecretInfo tsi =
	                    Singleton<SecretStageManager>.Instance.AllSecretInfoList.Find(t => t.ID == (int) task.Para2);
	                if (tsi.HasAllPass)
	                {
	                    task.RefreshData(tsi.TotalLayer);
	                }
	                else
	                {
	                    // Counts the layers cleared so far, with a floor of 0. A CurrentLayer of 4
	                    // gives 3, and a CurrentLayer of 1 gives 0.
	                    task.RefreshData(tsi.CurrentLayer - 1 <= 0 ? 0 : tsi.CurrentLayer - 1);
	                }
	                break;
                case GuildTaskType.FastFight:
	                task.RefreshData(FastFightTimes);
	                break;
                case GuildTaskType.Melten:
	                task.RefreshData(MeltenTimes);
	                break;
	        }
	    }

        /// <summary>
        /// Each setter saves at once, so every ++ in DataEventHandler causes a full local and
        /// server save of all seven counters.
        /// </summary>
        public int MonsterKillNum {
			get{ return this.monsterKillNum;}
	        set
	        {
	            this.monsterKillNum = value;
                Save();
	        }
		}
        public int GuildBossChallengeTimes {
			get{ return this.guildBossChallengeTimes;}
	        set
	        {
	            this.guildBossChallengeTimes = value;
                Save();
	        }
		}
        public int BlueGeniusTimes {
			get{ return this.blueGeniusTimes;}
	        set
	        {
	            this.blueGeniusTimes = value;
                Save();
	        }
		}
        public int PurpleGeniusTimes {
			get{ return this.purpleGeniusTimes;}
	        set
	        {
	            this.purpleGeniusTimes = value;
                Save();
	        }
		}
        public int GoldGeniusTimes {
			get{ return this.goldGeniusTimes;}
	        set
	        {
	            this.goldGeniusTimes = value;
                Save();
	        }
		}
        /// <summary>
        /// These donate counts are not stored. They come from today's donate level, so at most one
        /// of the three is 1, for a level of 1, 2 or 3.
        /// </summary>
        public int GoldDonateTimes {
	        get
	        {
	            return Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.DonateInfo.MyDonateLevelToday == 1 ? 1 : 0;
	        }
		}
        public int DiamondDonateTimes {
	        get
	        {
	            return Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.DonateInfo.MyDonateLevelToday == 2 ? 1 : 0;
	        }
		}
        public int UltraDonateTimes {
	        get
	        {
	            return Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.DonateInfo.MyDonateLevelToday == 3 ? 1 : 0;
	        }
		}
        public int FastFightTimes {
	        get
	        {
	            return fastFightTimes;
	        }
	        set
	        {
	            fastFightTimes = value;
	            Save();
	        }
		}
        public int MeltenTimes {
			get{ return this.meltenTimes;}
	        set
	        {
	            this.meltenTimes = value;
                Save();
	        }
		}

        public override void InitLocalData()
		{
		    // Adds catalogue entries without clearing the list first. The key set below is built
		    // from whatever the list then holds.
		    MonoSingleton<LocalData>.Instance.GuildTaskDataList.ForEach(t => AllGuildTaskList.Add(new GuildTaskInfo(t)));

		    foreach (GuildTaskInfo gti in AllGuildTaskList)
		    {
		        for (int i = 0; i < gti.dataKeyArray.Count; i++)
		        {
		            GuildTaskKeys.Add(gti.dataKeyArray[i]);
		        }
		    }

		    // This must come after the catalogue is built, because the three draws pick from
		    // AllGuildTaskList.
		    InitNewHeroData();
		}

        public int GuildRefreshPrice
	    {
	        // The price depends on how many refreshes were bought today. Both refresh methods
	        // raise GuildTaskRefreshTimes after each paid refresh, so every later refresh reads
	        // the next price step.
	        get { return Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.GuildTask, (int)Singleton<DailyDataManager>.Instance.GuildTaskRefreshTimes); }
	    }

        public int GuildDailyTimes
	    {
	        // The most tasks that can be finished in one day, checked against
	        // FinishedGuildTaskList.Count in FinishTask.
	        get { return 5; }
	    }

        public override void InitEventListener()
		{
            Singleton<MessageManager>.Instance.AddListener(new MessageDelegate(DataEventHandler), "Stage");
            Singleton<MessageManager>.Instance.AddListener(new MessageDelegate(DataEventHandler), "Data");
            Singleton<AccountManager>.Instance.TimeRelateEvent += HandlerRefreshTask;
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += HandleOnServerMessageEvent;
            // The daily server refresh triggers a full reset: counters go to zero, both lists are
            // cleared and three new tasks are drawn.
            MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += ResetGuildTask;
		}

        public void FinishTask(GuildTaskInfo task)
	    {
            // Checked before task.FinishTask, so a task refused at the cap is left unchanged.
            if (FinishedGuildTaskList.Count >= GuildDailyTimes)
            {
                MessageHelper.ShowShortMessage("今日已达上限！");
                return;
            }

	        task.FinishTask();
	        // The task goes into the finished list before the replacement is drawn, so the new
	        // draw cannot pick the same ID.
	        FinishedGuildTaskList.Add(task);

	        // If no slot holds the task's ID, id stays 1 and slot 1 is the one replaced.
	        int id = 1;
	        foreach (KeyValuePair<int, GuildTaskInfo> kv in CurrentGuildTaskDic)
	        {
	            if (kv.Value.ID == task.ID)
	            {
	                id = kv.Key;
	            }
	        }

            CurrentGuildTaskDic[id] = GetRandomTask();

            // The event carries the slot number that received the new task.
            Singleton<MessageManager>.Instance.CastEvent("Data", "ReceiveGuildTask", MMUIHelper.Hash("newValue", id));

            SaveTaskList();
        }

		public override void InitNewHeroData()
		{
		    // The finished list is not cleared here, so its IDs are still left out of these three
		    // draws.
		    CurrentGuildTaskDic.Clear();
		    for (int i = 1; i <= 3; i++)
		    {
		        CurrentGuildTaskDic.Add(i, GetRandomTask());
		    }
		}

        public void RefreshAllTask()
	    {
	        // Nothing changes unless IsCostAvailable returns true for the current diamond price.
	        if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, GuildRefreshPrice, "刷新公会任务"))
	        {
	            CurrentGuildTaskDic.Clear();
	            // All three slots are redrawn, whatever their level.
	            for (int i = 1; i <= 3; i++)
	            {
	                CurrentGuildTaskDic.Add(i, GetRandomTask());
	            }

	            Singleton<DailyDataManager>.Instance.GuildTaskRefreshTimes++;
	            SaveTaskList();
	            // This runs after the new tasks are in place, so their GetData calls are made on
	            // the new set.
	            RefreshData();
                Singleton<MessageManager>.Instance.CastEvent("Data", null, null, "RefreshGuildTask");
            }
	    }

        /// <summary>
        /// Returns how many paid rounds ran. It returns 0 with a message when all three tasks are
        /// already level 3. It reads keys 1 to 3 directly, so those slots must exist.
        /// </summary>
        public int AutoRefreshTask()
	    {
	        int flashTimes = 0;
            if (IsAllThreeStars())
            {
                MessageHelper.ShowShortMessage("已经全部三星！");
                return flashTimes;
            }
	        while (!IsAllThreeStars())
	        {
	            if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, GuildRefreshPrice, "刷新公会任务"))
	            {
	                for (int i = 1; i <= 3; i++)
	                {
	                    // Only slots below level 3 are redrawn. Level 3 tasks stay through every
	                    // later round.
	                    if (CurrentGuildTaskDic[i].Level < 3)
	                    {
	                        CurrentGuildTaskDic[i] = GetRandomTask();
	                    }
	                }
	                Singleton<DailyDataManager>.Instance.GuildTaskRefreshTimes++;
	                flashTimes++;
                    // On the seventh paid round, any slot still below level 3 is drawn again from
                    // catalogue entries of Level 3 only. That round is paid once but replaces
                    // these slots a second time.
                    if (flashTimes == 7)
	                {
	                    for (int i = 1; i <= 3; i++)
	                    {
	                        if (CurrentGuildTaskDic[i].Level < 3)
	                        {
	                            CurrentGuildTaskDic[i] = GetRandomTask(3);
	                        }
	                    }
	                }
	            }
	            else
	            {
                    // Stops when the next refresh can't be paid. The rounds already done are still
                    // saved and reported below.
                    break;
	            }
	        }
	        SaveTaskList();
	        RefreshData();
	        Singleton<MessageManager>.Instance.CastEvent("Data", "AutoRefreshGuildTask");
	        return flashTimes;
	    }

        /// <summary>
        /// Returns true when the dictionary is empty, because no task fails the check.
        /// </summary>
        private bool IsAllThreeStars()
        {
            foreach (KeyValuePair<int, GuildTaskInfo> kv in CurrentGuildTaskDic)
            {
                if (kv.Value.Level < 3)
                {
                    return false;
                }
            }
            return true;

	    }

        /// <summary>
        /// Excludes the IDs of current and finished tasks, then draws one from the remaining
        /// catalogue entries with a weight above 0, with odds set by weight. For example, with 10
        /// catalogue tasks, 3 current and 2 finished, at most 5 are candidates.
        /// </summary>
        private GuildTaskInfo GetRandomTask()
	    {
            List<int> idList = new List<int>();
            List<RandomObject> roList = new List<RandomObject>();
            foreach (KeyValuePair<int, GuildTaskInfo> kv in CurrentGuildTaskDic)
            {
                idList.Add(kv.Value.ID);
            }

            foreach (GuildTaskInfo g in FinishedGuildTaskList)
            {
                idList.Add(g.ID);
            }

            foreach (GuildTaskInfo rdc in AllGuildTaskList)
            {
                if (!idList.Contains(rdc.ID))
                {
                    RandomObject ro = new RandomObject();
                    ro.Id = rdc.ID;
                    ro.Weight = rdc.Weight;
                    if (ro.Weight > 0)
                    {
                        roList.Add(ro);
                    }
                }
            }

	        int id = RandomHelper.GetRandomList(roList, 1)[0].Id;

	        return AllGuildTaskList.Find(t => t.ID == id).GetCopy();

	    }

        /// <summary>
        /// Same draw as GetRandomTask(), but only catalogue entries whose Level equals the given
        /// level are candidates.
        /// </summary>
        private GuildTaskInfo GetRandomTask(int level)
        {
            List<int> idList = new List<int>();
            List<RandomObject> roList = new List<RandomObject>();
            foreach (KeyValuePair<int, GuildTaskInfo> kv in CurrentGuildTaskDic)
            {
                idList.Add(kv.Value.ID);
            }

            foreach (GuildTaskInfo g in FinishedGuildTaskList)
            {
                idList.Add(g.ID);
            }

            foreach (GuildTaskInfo rdc in AllGuildTaskList)
            {
                if (!idList.Contains(rdc.ID) && rdc.Level == level)
                {
                    RandomObject ro = new RandomObject();
                    ro.Id = rdc.ID;
                    ro.Weight = rdc.Weight;
                    if (ro.Weight > 0)
                    {
                        roList.Add(ro);
                    }
                }
            }

            int id = RandomHelper.GetRandomList(roList, 1)[0].Id;

            return AllGuildTaskList.Find(t => t.ID == id).GetCopy();

        }

        /// <summary>
        /// DataEventHandler passes a real value and key only to matching tasks. This calls GetData
        /// on every current task with null and an empty key.
        /// </summary>
        public void RefreshData()
	    {
            foreach (KeyValuePair<int, GuildTaskInfo> kv in CurrentGuildTaskDic)
            {
                kv.Value.GetData(null,String.Empty);
            }
        }

        /// <summary>
        /// Stores only the seven stored counters. The donate counts are derived from the donate
        /// level and are not part of it.
        /// </summary>
        public void Save()
        {
            GuildTaskCommonSaveData gcd = new GuildTaskCommonSaveData();

            gcd.monsterKillNum = monsterKillNum;
            gcd.guildBossChallengeTimes = guildBossChallengeTimes;
            gcd.blueGeniusTimes = blueGeniusTimes;
            gcd.purpleGeniusTimes = purpleGeniusTimes;
            gcd.goldGeniusTimes = goldGeniusTimes;
            gcd.fastFightTimes = fastFightTimes;
            gcd.meltenTimes = meltenTimes;
            SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("GuildCommonData", gcd);
            Singleton<ServerDataManager>.Instance.SaveGuildTaskData(gcd);

        }

        /// <summary>
        /// The current tasks are saved in dictionary order. The loaders give out slot numbers 1, 2,
        /// 3 in list order, so slot numbers are rebuilt from that order and not stored.
        /// </summary>
        public void SaveTaskList()
        {
            List<GuildTaskSaveData> curData = new List<GuildTaskSaveData>();
            foreach (KeyValuePair<int, GuildTaskInfo> kv in CurrentGuildTaskDic)
            {
                curData.Add(kv.Value.GetSaveData());
            }

            List<GuildTaskSaveData> finData = new List<GuildTaskSaveData>();
            foreach (GuildTaskInfo task in FinishedGuildTaskList)
            {
                finData.Add(task.GetSaveData());
            }
            
            SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("CurrentData", curData);
            SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("FinishData", finData);
            //save to server;
            Singleton<ServerDataManager>.Instance.SaveGuildTaskList(curData, finData);
        }

        public void Load()
        {
            // Fields are set directly rather than through the properties, so loading does not
            // trigger a Save.
            GuildTaskCommonSaveData gcd = SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroData<GuildTaskCommonSaveData>("GuildCommonData");
            monsterKillNum = gcd.monsterKillNum;
            guildBossChallengeTimes = gcd.guildBossChallengeTimes;
            blueGeniusTimes = gcd.blueGeniusTimes;
            purpleGeniusTimes = gcd.purpleGeniusTimes;
            goldGeniusTimes = gcd.goldGeniusTimes;
            fastFightTimes = gcd.fastFightTimes;
            meltenTimes = gcd.meltenTimes;
        }

        public void LoadTaskList()
        {
            // Both collections are cleared first, so a missing saved list leaves them empty rather
            // than stale.
            CurrentGuildTaskDic.Clear();
            FinishedGuildTaskList.Clear();

            List<GuildTaskSaveData> curList =
                SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<GuildTaskSaveData>("CurrentData");
            List<GuildTaskSaveData> finList =
                SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<GuildTaskSaveData>("FinishData");

            if (curList != null)
            {
                for (int i = 1; i <= curList.Count; i++)
                {
                    // Only the ID is read from each saved entry. Entries whose ID is no longer in
                    // the catalogue are dropped, which can leave fewer than three slots.
                    GuildTaskInfo gti = AllGuildTaskList.Find(t => t.ID == curList[i - 1].ID);
                    if (gti != null)
                    {
                        CurrentGuildTaskDic.Add(i, gti.GetCopy());
                    }
                }
            }

            // The fallback draw runs while the finished list is still empty, so it leaves out only
            // IDs already placed in slots. It is saved straight away so the next load finds three
            // tasks.
            if (CurrentGuildTaskDic.Count < 3)
            {
                CurrentGuildTaskDic.Clear();
                for (int i = 1; i <= 3; i++)
                {
                    CurrentGuildTaskDic.Add(i, GetRandomTask());
                }

                SaveTaskList();
            }

            if (finList != null)
            {
                for (int i = 0; i < finList.Count; i++)
                {
                    GuildTaskInfo fgti = AllGuildTaskList.Find(t => t.ID == finList[i].ID);
                    if (fgti != null)
                    {
                        FinishedGuildTaskList.Add(fgti.GetCopy());
                    }
                }
            }

            // Runs after both collections are rebuilt, so every current task gets the GetData
            // call.
            RefreshData();

        }

	    public void LoadServer(JsonData data)
	    {
	        JsonData commonData = data["guildTaskCommonData"];
	        // Counters change only when both "guildTaskCommonData" and its "GuildCommonData" entry
	        // are present. Otherwise the current values stay.
	        if (commonData != null)
	        {
	            if (commonData["GuildCommonData"] != null)
                {
                    GuildTaskCommonSaveData gcd =
                        JsonHelper.Deserialize<GuildTaskCommonSaveData>(
                            commonData["GuildCommonData"].ToString());
                    monsterKillNum = gcd.monsterKillNum;
                    guildBossChallengeTimes = gcd.guildBossChallengeTimes;
                    blueGeniusTimes = gcd.blueGeniusTimes;
                    purpleGeniusTimes = gcd.purpleGeniusTimes;
                    goldGeniusTimes = gcd.goldGeniusTimes;
                    fastFightTimes = gcd.fastFightTimes;
                    meltenTimes = gcd.meltenTimes;
                }
            }
	    }

        /// <summary>
        /// Rebuilds the lists from the server JSON the same way LoadTaskList does from the local
        /// save, with the same fallback. When "guildTaskListData" is absent, the lists stay as they
        /// are, but RefreshData still runs.
        /// </summary>
        public void LoadListFromServer(JsonData data)
        {
            JsonData listData = data["guildTaskListData"];
            if (listData != null)
            {
                CurrentGuildTaskDic.Clear();
                FinishedGuildTaskList.Clear();

                List<GuildTaskSaveData> curList =
                    JsonHelper.JsonToClasses<GuildTaskSaveData>(listData["CurrentData"].ToString());

                if (curList != null)
                {
                    for (int i = 1; i <= curList.Count; i++)
                    {
                        GuildTaskInfo gti = AllGuildTaskList.Find(t => t.ID == curList[i - 1].ID);
                        if (gti != null)
                        {
                            CurrentGuildTaskDic.Add(i, gti.GetCopy());
                        }
                    }
                }

                if (CurrentGuildTaskDic.Count < 3)
                {
                    CurrentGuildTaskDic.Clear();
                    for (int i = 1; i <= 3; i++)
                    {
                        CurrentGuildTaskDic.Add(i, GetRandomTask());
                    }

                    // This writes the fallback tasks back to both the local save and the server.
                    SaveTaskList();
                }

                List<GuildTaskSaveData> finList =
                    JsonHelper.JsonToClasses<GuildTaskSaveData>(listData["FinishData"].ToString());

                if (finList != null)
                {
                    for (int i = 0; i < finList.Count; i++)
                    {
                        GuildTaskInfo fgti = AllGuildTaskList.Find(t => t.ID == finList[i].ID);
                        if (fgti != null)
                        {
                            FinishedGuildTaskList.Add(fgti.GetCopy());
                        }
                    }
                }
            }

            RefreshData();
        }
    }
}
