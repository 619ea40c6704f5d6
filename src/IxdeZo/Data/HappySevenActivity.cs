/*
 * Defines a seven-day task. HappySevenData is one configuration row with three reward slots, and
 * HappySevenActivityInfo turns a row into a task by parsing its enum names and building the three
 * rewards in slot order. GetSaveData and RefreshData round-trip only the task ID and claimed flag
 * through HappySevenSaveData. HappySevenDaySaveData holds an open day and two close flags.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    [System.Serializable]
    public class HappySevenData
    {
        public int Id; //任务ID
        public string TaskName; //任务名称
        public string TaskDescribe; //任务描述
        public int OpenDay; //任务开放天数
        public string RewardType1; //奖励类型
        public int RewardId1; //物品ID
        public int RewardNum1; //物品数量
        public string RewardType2; //奖励类型
        public int RewardId2; //物品ID
        public int RewardNum2; //物品数量
        public string RewardType3; //奖励类型
        public int RewardId3; //物品ID
        public int RewardNum3; //物品数量
        /// <summary>
        /// For day-7 tasks IsCompleted reads this as a maximum rather than a goal.
        /// </summary>
        public int TargetValue; //任务等级限制
        public string TaskTypeKey; //任务目标类型
        public int Para2; //参数2
        public string DataString; //数据目标字段
        public string DataGetType; //数据获取方式
    }

    public class HappySevenSaveData
    {
        public int Id; //任务ID
        public bool IsReceived; //是否已领取
    }

    public class HappySevenActivityInfo : BaseTaskInfo
    {
        public int OpenDay; //任务开放天数

        /// <summary>
        /// Each Enum.Parse throws ArgumentException on a name outside its enum, so all three reward
        /// type names must be valid, even for slots a task does not use.
        /// </summary>
        public HappySevenActivityInfo(HappySevenData data)
        {
            ID = data.Id;
            TaskName = data.TaskName;
            TaskDescribe = data.TaskDescribe;
            OpenDay = data.OpenDay;
            TargetValue = data.TargetValue;
            Para2 = data.Para2;
            GetdataKeystring(data.DataString);
            TaskTypeKey = (TaskType) System.Enum.Parse(typeof(TaskType), data.TaskTypeKey);
            TheDataGetType = (DataGetType) System.Enum.Parse(typeof(DataGetType), data.DataGetType);
            var commonReward1 = RewardHelper.GetCommonReward(
                (CommonRewardType) System.Enum.Parse(typeof(CommonRewardType), data.RewardType1), data.RewardId1,
                data.RewardNum1);
            var commonReward2 = RewardHelper.GetCommonReward(
                (CommonRewardType) System.Enum.Parse(typeof(CommonRewardType), data.RewardType2), data.RewardId2,
                data.RewardNum2);
            var commonReward3 = RewardHelper.GetCommonReward(
                (CommonRewardType) System.Enum.Parse(typeof(CommonRewardType), data.RewardType3), data.RewardId3,
                data.RewardNum3);

            // Cleared before adding, so the list always ends with exactly the three slot rewards.
            if (RewardList == null) RewardList = new List<CommonRewardData>();

            RewardList.Clear();
            RewardList.Add(commonReward1);
            RewardList.Add(commonReward2);
            RewardList.Add(commonReward3);
        }

        public override string TaskSource => "七日任务";

        public override bool IsCompleted
        {
            get
            {
                // Day-7 tasks count as done when CurrentValue is above 0 and at most TargetValue,
                // so lower is better: with target 100, 30 completes while 0 or 150 do not.
                if (OpenDay == 7)
                    return CurrentValue <= TargetValue && CurrentValue > 0;

                return base.IsCompleted;
            }
        }

        /// <summary>
        /// The passed value and key are ignored; the helper recomputes this task's value and the
        /// task manager is flagged that a task may have finished.
        /// </summary>
        public override void GetData(object value, string key)
        {
            TaskDataHelper.SetRefreshTaskValue(this);
            Singleton<EDTaskManager>.Instance.NewFinishTask = true;
        }

        public override void FinishTask()
        {
            base.FinishTask();
        }


        public HappySevenSaveData GetSaveData()
        {
            return new HappySevenSaveData()
            {
                Id = ID,
                IsReceived = IsReceived
            };
        }

        /// <summary>
        /// Restores only the claimed flag, writing the backing field directly; matching the record
        /// to this task by Id is left to the caller.
        /// </summary>
        public void RefreshData(HappySevenSaveData data)
        {
            isReceived = data.IsReceived;
        }
    }

    public class HappySevenDaySaveData
    {
        public int OpenDay;
        public bool IsActivityClose;
        public bool IsSevenDayClose;
    }
}
