/*
 * Draws one liveness chest from a ChestTaskInfo and claims it when clicked. Awake finds the value
 * label and the canReceive and received marks, and hooks the click on the whole object.
 * SetTaskInfo stores the task and calls Refresh. A click sends a claim to EDTaskManager only while
 * the task is completed and not yet received.
 */
using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 活跃度宝箱：显示需要的活跃度；达到后点宝箱领取，领取后显示打开的宝箱。
    /// </summary>
    public class ChestItemUI : MonoBehaviour
    {
        private UILabel label_value;
        private GameObject canReceive;
        private GameObject received;
        private ChestTaskInfo thisTask;

        void Awake()
        {
            label_value = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_value");
            Transform mark = MMUIHelper.FindDeepChild(gameObject, "canReceive");
            // A missing child leaves the field null, and Refresh then skips it.
            canReceive = mark == null ? null : mark.gameObject;
            mark = MMUIHelper.FindDeepChild(gameObject, "received");
            received = mark == null ? null : mark.gameObject;
            UIEventListener.Get(gameObject).onClick = delegate(GameObject go)
            {
                if (thisTask != null && thisTask.IsCompleted && !thisTask.IsReceived)
                {
                    Singleton<EDTaskManager>.Instance.ReceiveTaskForServer(thisTask);
                }
            };
        }

        public void SetTaskInfo(ChestTaskInfo info)
        {
            thisTask = info;
            Refresh();
        }

        public void Refresh()
        {
            if (thisTask == null)
            {
                return;
            }
            if (label_value != null)
            {
                // The label shows the liveness target, such as "60", not the current progress.
                label_value.text = thisTask.TargetValue.ToString();
            }
            if (canReceive != null)
            {
                // The two marks never show together: a completed, unclaimed chest shows
                // canReceive, and a received chest shows only received.
                canReceive.SetActive(thisTask.IsCompleted && !thisTask.IsReceived);
            }
            if (received != null)
            {
                received.SetActive(thisTask.IsReceived);
            }
        }
    }
}
