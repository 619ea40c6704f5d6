using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 成就的一行：当前阶段的名字与进度，完成后领取按钮可点，最后阶段领取后显示已领取。
    /// </summary>
    public class AchieveTaskItem : MonoBehaviour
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

        private UILabel label_name;
        private UILabel label_progress;
        private GameObject btn_receive;
        private GameObject received;
        private AchievementTaskInfo thisTask;

        void Awake()
        {
            LoadContent();
        }

        void LoadContent()
        {
            label_name = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_name");
            label_progress = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_progress");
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

        public void SetThisTaskInfo(AchievementTaskInfo info)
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
