/*
 * Shows one achievement row in a looped task list. TaskItemData carries an AchievementTaskInfo
 * into the list, SetThisTaskInfo stores it and redraws, and the receive button sends the stored
 * task to EDTaskManager. The receive button shows while the task is completed but not yet
 * received, and the received mark shows once it is received.
 */
using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 成就的一行：当前阶段的名字与进度，完成后领取按钮可点，最后阶段领取后显示已领取。
    /// </summary>
    public class AchieveTaskItem : TaskRowUI
    {
        /// <summary>
        /// 任务列表（LoopScrollView）一行的数据
        /// </summary>
        public class TaskItemData : LoopItemData
        {
            public AchievementTaskInfo AchievementTaskData { get; set; }

            public TaskItemData(AchievementTaskInfo info)
            {
                AchievementTaskData = info;
            }
        }

        private AchievementTaskInfo thisTask;

        /// <summary>
        /// 读的是点击时的字段，所以一直领取最近设置的任务。
        /// </summary>
        protected override void OnReceive(GameObject go)
        {
            Singleton<EDTaskManager>.Instance.ReceiveTaskForServer(thisTask);
        }

        public void SetThisTaskInfo(AchievementTaskInfo info)
        {
            thisTask = info;
            RefreshUI();
        }

        public void RefreshUI()
        {
            // With no task set, the row keeps whatever it last showed.
            if (thisTask != null)
            {
                // Progress reads current/target, so 3 of 5 shows "3/5".
                ShowRow(thisTask.TaskName, thisTask.CurrentValue + "/" + thisTask.TargetValue,
                    thisTask.IsCompleted && !thisTask.IsReceived, thisTask.IsReceived);
            }
        }
    }
}
