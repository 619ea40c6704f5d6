/*
 * Draws one daily task row from a DailyTaskInfo, using TaskRowUI's shared name, progress and
 * receive widgets and adding a liveness label. TaskItemData wraps the task for the looped list.
 * SetThisDailyTaskInfo stores the task and redraws, and the receive button sends the stored task
 * to EDTaskManager.
 */
using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 每日任务的一行：名字、进度、活跃度，完成后领取按钮可点，领取后显示已领取。
    /// </summary>
    public class DailyTaskItem : TaskRowUI
    {
        /// <summary>
        /// 任务列表（LoopScrollView）一行的数据
        /// </summary>
        public class TaskItemData : LoopItemData
        {
            public DailyTaskInfo DailyTaskData { get; set; }

            public TaskItemData(DailyTaskInfo info)
            {
                DailyTaskData = info;
            }
        }

        private UILabel label_liveness;
        private DailyTaskInfo thisTask;

        protected override void Awake()
        {
            // The base Awake must run first, because it finds the shared children and hooks the
            // receive button.
            base.Awake();
            label_liveness = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_liveness");
        }

        /// <summary>
        /// 读的是点击时的字段，所以一直领取最近设置的任务。
        /// </summary>
        protected override void OnReceive(GameObject go)
        {
            Singleton<EDTaskManager>.Instance.ReceiveTaskForServer(thisTask);
        }

        public void SetThisDailyTaskInfo(DailyTaskInfo info)
        {
            thisTask = info;
            RefreshUI();
        }

        public void RefreshUI()
        {
            if (thisTask == null)
            {
                // With no task set, nothing is redrawn.
                return;
            }
            ShowRow(thisTask.TaskName, thisTask.CurrentValue + "/" + thisTask.TargetValue,
                thisTask.IsCompleted && !thisTask.IsReceived, thisTask.IsReceived);
            if (label_liveness != null)
            {
                // Liveness shows with a plus sign, so 10 gives "+10".
                label_liveness.text = "+" + thisTask.LivenessNum;
            }
        }
    }
}
