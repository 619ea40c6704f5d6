/*
 * Builds activity chest tasks in three ways: from a table row, from save data by copying the
 * same-ID template in EDTaskManager.AllChestTaskInfo, or as a copy of an existing instance.
 * GetChestSaveData writes back only the ID and the received flag.
 */
using System;
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 活跃度宝箱：当天活跃度（EDTaskManager.TotalLiveness，经 RefreshData 传入）达到目标后可领取。
    /// </summary>
    public class ChestTaskInfo : BaseTaskInfo
    {
        public ChestTaskInfo(ChestTaskData data)
        {
            ID = data.ID;
            TaskSource = "活跃度宝箱";
            TaskName = data.TaskName;
            TaskIconString = data.TaskIconString;
            TargetValue = data.TargetValue;
            RewardList = new List<CommonRewardData>();
            // Each table row carries one reward, so the list gets exactly one entry. Enum.Parse
            // throws if RewardType is not a CommonRewardType member name.
            RewardList.Add(RewardHelper.GetCommonReward(
                (CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.ID, data.RewardNum));
        }

        /// <summary>
        /// 从存档恢复：定义取自同 ID 的模板，只恢复领取状态；活跃度随后由任务管理器重新给出。
        /// </summary>
        public ChestTaskInfo(ChestTaskSaveData data)
        {
            ChestTaskInfo template = Singleton<EDTaskManager>.Instance.AllChestTaskInfo.Find(t => t.ID == data.ID);
            if (template != null)
            {
                CopyTaskFrom(template);
            }
            else
            {
                // When no template has this ID, only the ID, the source and an empty reward list
                // are set.
                ID = data.ID;
                TaskSource = "活跃度宝箱";
                RewardList = new List<CommonRewardData>();
            }
            isReceived = data.IsReceived;
        }

        private ChestTaskInfo(ChestTaskInfo template)
        {
            CopyTaskFrom(template);
        }

        public ChestTaskInfo GetCopy()
        {
            return new ChestTaskInfo(this);
        }

        public ChestTaskSaveData GetChestSaveData()
        {
            return new ChestTaskSaveData
            {
                ID = ID,
                IsReceived = IsReceived
            };
        }
    }
}
