using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 每日任务的一行：名字、进度、活跃度，完成后领取按钮可点，领取后显示已领取。
    /// </summary>
    public class DailyTaskItem : MonoBehaviour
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

        private UILabel label_name;
        private UILabel label_progress;
        private UILabel label_liveness;
        private GameObject btn_receive;
        private GameObject received;
        private DailyTaskInfo thisTask;

        void Awake()
        {
            LoadContent();
        }

        void LoadContent()
        {
            label_name = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_name");
            label_progress = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_progress");
            label_liveness = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_liveness");
            Transform button = MMUIHelper.FindDeepChild(gameObject, "btn_receive");
            btn_receive = button == null ? null : button.gameObject;
            Transform mark = MMUIHelper.FindDeepChild(gameObject, "received");
            received = mark == null ? null : mark.gameObject;
            if (btn_receive != null)
            {
                // 读的是点击时的字段，所以一直领取最近设置的任务。
                UIEventListener.Get(btn_receive).onClick = delegate(GameObject go)
                {
                    Singleton<EDTaskManager>.Instance.ReceiveTaskForServer(thisTask);
                };
            }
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
                return;
            }
            if (label_name != null)
            {
                label_name.text = thisTask.TaskName;
            }
            if (label_progress != null)
            {
                label_progress.text = thisTask.CurrentValue + "/" + thisTask.TargetValue;
            }
            if (label_liveness != null)
            {
                label_liveness.text = "+" + thisTask.LivenessNum;
            }
            if (btn_receive != null)
            {
                btn_receive.SetActive(thisTask.IsCompleted && !thisTask.IsReceived);
            }
            if (received != null)
            {
                received.SetActive(thisTask.IsReceived);
            }
        }
    }
}
