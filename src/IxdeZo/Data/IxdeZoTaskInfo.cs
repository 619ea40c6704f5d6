/*
 * Holds the state of one task the player is working on and works out its progress.
 * GetdataKeystring splits a configured key into DataKey and a dot-separated path list. RefreshData
 * and FinishTask then call GetData, which in reflection mode reads the named value from an object
 * chosen by the task's data source and stores it in CurrentValue. Completion means CurrentValue
 * has reached TargetValue. CompareTo sorts dungeon tasks after the rest, and the save and load
 * pair keeps the time-refresh record in per-hero local storage, keyed by task ID.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using Random = UnityEngine.Random;


namespace IxdeZo.Data
{
    /// <summary>
    /// 这个是每日任务和每周任务时间刷新的时间数据
    /// </summary>
    public class TaskRefreshTimeData
    {
        /// <summary>
        /// A new record starts with both times set to the moment it was created and a zero span.
        /// </summary>
        public DateTime lastRefreTime = DateTime.Now;
        public DateTime nextRefreTime = DateTime.Now;
        public TimeSpan counterRefreTimeSpan = TimeSpan.Zero;
        public string refreshEventName = "";
    }

    /// <summary>
    /// 这个任务表只显示玩家正在进行的任务。不显示任务池的任务等。
    /// </summary>
    public partial class BaseTaskInfo : IComparable<BaseTaskInfo>
    {
        public BaseTaskInfo()
        {
            
        }

        public void RefreshData()
        {
            // Reads progress from User.Me's current hero, using whatever DataKey GetdataKeystring
            // last stored.
            GetData(User.Me.CurHero, DataKey);
        }

        /// <summary>
        /// 这个函数主要是针对副本结束后，需要立即刷新数据的情况，如镇劫台
        /// </summary>
        /// <param name="resultType"></param>
        public void RefreshData(int resultType)
        {
            // The value arrives from outside (a tier, a count); completion is judged on it at once.
            CurrentValue = resultType;
            IsCompleted = CurrentValue >= TargetValue;
        }

        public virtual void FinishTask()
        {
            // The current value itself, boxed, is passed as the carrier, so for player and server
            // sources the key is looked up on that number, not on the hero. Completion is
            // recomputed only after this read, and ForceTo and UpdateSpecialTaskState run after
            // that.
            GetData(CurrentValue, DataKey);
            IsCompleted = CurrentValue >= TargetValue;
            ForceTo();
            UpdateSpecialTaskState();
        }

        public virtual void GetData(object carrier, string key)
        {
            switch (TheDataGetType)
            {
                // Reflection mode picks the object to read from, then reads the named value.
                // Player and server sources both use the carrier as given, dungeon sources ignore
                // it and use DungeonsEntry(), and any other source leaves data null before the
                // lookup.
                case DataGetType.REFLECTION:
                    object data = null;
                    switch (TaskDataType)
                    {
                        case DataSource.PLAYER:
                            data = carrier;
                            break;
                        case DataSource.SERVER:
                            data = carrier;
                            break;
                        case DataSource.DUNGEON:
                            data = DungeonsEntry();
                            break;
                        default:
                            break;
                    }
                    CurrentValue =
                                    TaskDataHelper.GetDataByPropertyName(data, key);
                        break;
                    
                // These two modes leave CurrentValue as it was.
                case DataGetType.DEFINED_FUNCTION:
                        
                    break;
                case DataGetType.LUA_TABLE:

                    break;
            }
        }

        /// <summary>
        /// 处理数据的key，存储成数组
        /// </summary>
        /// <param name="key">数据level.star:数据量</param>
        public void GetdataKeystring(string key)
        {
            // Trace: "level.star:count" gives dataKeyArray ["level","star"] and DataKey "count".
            // Plain "count" gives a null array and DataKey "count". "a:b:c" keeps only "b" as the
            // key. A blank key only clears the array and leaves DataKey unchanged.
            if (key.Replace(" ", "") == "")
                dataKeyArray = null;
            if(key.Trim() != "")
            {
                if (key.Contains(":"))//如果数据中含有冒号,冒号前为数据路径
                {
                    string[] keyArrayStr = key.Split(':');
                    key = keyArrayStr[1];
                    dataKeyArray = new List<string>(keyArrayStr[0].Split('.'));
                }
                else
                    dataKeyArray = null;
                DataKey = key;
            }
        }

        /// <summary>
        /// 副本任务的优先级为1，其他任务优先级为0
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(BaseTaskInfo other)
        {
        	
            // Dungeon tasks score 1 and all others 0, so the result is -1, 0 or 1. An ascending
            // sort therefore puts dungeon tasks after the others, and tasks of the same kind
            // compare equal.
            int order1 = TaskDataType == DataSource.DUNGEON?1:0;
            int order2 = other.TaskDataType == DataSource.DUNGEON ? 1 : 0;
            return order1 - order2;
        }

        /// <summary>
        /// 用来保存限时任务信息
        /// </summary>
        public void SaveTaskData()
        {
            // Two entries are written: the task ID under the record's type name, and the record
            // under ID plus type name, which is the key LoadTaskData reads. Both calls use
            // TimeRefreshTaskData's runtime type, so it must be non-null here.
            LocalSaveDataManager.Instance.SaveHeroData(TimeRefreshTaskData.GetType().FullName, ID);
            LocalSaveDataManager.Instance.SaveHeroData(ID + TimeRefreshTaskData.GetType().FullName, TimeRefreshTaskData);
        }

        /// <summary>
        /// 读取任务数据
        /// </summary>
        public void LoadTaskData()
        {
            // The key is built from the current record's runtime type, so a record must already be
            // assigned before loading; the loaded record then replaces it.
            TimeRefreshTaskData = LocalSaveDataManager.Instance.LoadHeroData<TaskRefreshTimeData>(ID + TimeRefreshTaskData.GetType().FullName);
        }

        public int ID { get; protected set; }
        public virtual string TaskSource { get; protected set; }
        public List<CommonRewardData> RewardList { get; protected set; }
        public int TargetValue { get; protected set; }
        public virtual bool IsCompleted { get; protected set; }
        public virtual bool IsReceived { get { return isReceived; } }
        /// <summary>
        /// 每日任务里的限时任务特有的数据
        /// </summary>
        public TaskRefreshTimeData TimeRefreshTaskData { get; protected set; }
        public string TaskName { get; protected set; }
        public string TaskDescribe { get; protected set; }
        public string TaskIconString { get; protected set; }
        public string TaskJumpKey { get; protected set; }
        public TaskType TaskTypeKey { get; protected set; }
        public int Para2 { get; protected set; }
        /// <summary>
        /// Received wins over Complete: a received task reports Received even while IsCompleted is
        /// true.
        /// </summary>
        public TaskCompleteType ThisTaskCompleteType { get { return IsReceived ? TaskCompleteType.Received : IsCompleted ? TaskCompleteType.Complete : TaskCompleteType.Uncomplete; } }
        public int CurrentValue { get; protected set; }
        public DataSource TaskDataType { get; set; }
        public string DataString { get; set; }
        public DataGetType TheDataGetType { get; set; }
        /// <summary>
        /// Holds the path segments from before the colon in the key string, or null when the key
        /// had no colon or was blank.
        /// </summary>
        public List<string> dataKeyArray { get; set; }
    }
}
