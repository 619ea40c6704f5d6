/*
 * Turns a guild task table row into a runtime task. The public constructor builds the template
 * from GuildTaskData: it parses the task type and keeps up to two rewards. GetCopy then produces
 * the instances that go into the task bar. Only the ID is saved, because progress is never stored
 * in the task: GetData ignores its arguments and asks GuildTaskManager to refill this task from
 * its daily counters.
 */
using System;
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 公会任务：进度取自 GuildTaskManager 的当日计数（GetTaskData），完成后领取奖励（多为公会币）。
    /// 表里的任务是模板，放进任务栏的是 GetCopy 得到的副本。
    /// </summary>
    public class GuildTaskInfo : BaseTaskInfo
    {
        public GuildTaskType TheTaskType { get; private set; }

        /// <summary>
        /// 星级 1~3，一键刷新刷到全部三星为止
        /// </summary>
        public int Level { get; private set; }

        public int Weight { get; private set; }

        public GuildTaskInfo(GuildTaskData data)
        {
            ID = data.ID;
            TaskSource = "公会任务";
            TaskName = data.TaskName;
            TaskDescribe = data.TaskDescribe;
            TaskIconString = data.TaskIconString;
            TaskJumpKey = data.TaskJumpKey;
            // Enum.Parse compares exactly and throws if TaskType is not a GuildTaskType member
            // name. A typo in the table therefore fails here, while the task is being built.
            TheTaskType = (GuildTaskType)Enum.Parse(typeof(GuildTaskType), data.TaskType);
            Para2 = data.Para2;
            TargetValue = data.TargetValue;
            Level = data.Level;
            Weight = data.Weight;
            SetDataString(data.DataString);
            // Each template gets its own new list. Because AddReward skips an empty type or a
            // count of zero or less, a row may end up with two rewards, one, or none.
            RewardList = new List<CommonRewardData>();
            AddReward(data.RewardType, data.RewardID, data.RewardNum);
            AddReward(data.RewardType2, data.RewardID2, data.RewardNum2);
        }

        /// <summary>
        /// Private, so the only way to make a copy is GetCopy. Type, Level and Weight are set here
        /// in addition to what CopyTaskFrom copies.
        /// </summary>
        private GuildTaskInfo(GuildTaskInfo template)
        {
            CopyTaskFrom(template);
            TheTaskType = template.TheTaskType;
            Level = template.Level;
            Weight = template.Weight;
        }

        void AddReward(string type, int id, int num)
        {
            if (string.IsNullOrEmpty(type) || num <= 0)
            {
                return;
            }
            // The type name is parsed exactly, like TaskType, and throws if it is not a
            // CommonRewardType member. The ID is passed on unchanged, even for reward types that
            // may not use it.
            RewardList.Add(RewardHelper.GetCommonReward((CommonRewardType)Enum.Parse(typeof(CommonRewardType), type), id, num));
        }

        /// <summary>
        /// 放进任务栏的新任务：进度为 0、未领取。
        /// </summary>
        public GuildTaskInfo GetCopy()
        {
            return new GuildTaskInfo(this);
        }

        public GuildTaskSaveData GetSaveData()
        {
            // Only the ID is saved. Progress comes back from GuildTaskManager's daily counters
            // through GetData, so nothing else needs to be stored.
            return new GuildTaskSaveData { ID = ID };
        }

        /// <summary>
        /// 不论传入什么，都按任务类型从 GuildTaskManager 的当日计数重新读进度（计数已由同一事件先更新）。
        /// </summary>
        public override void GetData(object value, string key)
        {
            Singleton<GuildTaskManager>.Instance.GetTaskData(this);
        }
    }
}
