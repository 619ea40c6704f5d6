/*
 * Shared base for task and activity rows. Awake finds up to four optional children and binds the
 * receive button to the subclass's OnReceive, and subclasses fill those children through ShowRow.
 * A subclass that overrides Awake must call base.Awake, or the fields stay null and the button is
 * never hooked.
 */
using FensaVel.UI;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 任务、活动列表一行的共同部分：名字、进度、领取按钮与已领取标记。
    /// 子物体按名字查找（"label_name"、"label_progress"、"btn_receive"、"received"），没有的不显示；
    /// 点击领取按钮时调用 OnReceive。
    /// </summary>
    public abstract class TaskRowUI : MonoBehaviour
    {
        private UILabel label_name;
        private UILabel label_progress;
        private GameObject btn_receive;
        private GameObject received;

        protected virtual void Awake()
        {
            label_name = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_name");
            label_progress = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_progress");
            Transform button = MMUIHelper.FindDeepChild(gameObject, "btn_receive");
            btn_receive = button == null ? null : button.gameObject;
            Transform mark = MMUIHelper.FindDeepChild(gameObject, "received");
            received = mark == null ? null : mark.gameObject;
            if (btn_receive != null)
            {
                // The handler is bound once, so a row reused for other data keeps it.
                UIEventListener.Get(btn_receive).onClick = OnReceive;
            }
        }

        protected abstract void OnReceive(GameObject go);

        /// <summary>
        /// 可领取时显示领取按钮，已领取时显示已领取标记。
        /// </summary>
        protected void ShowRow(string name, string progress, bool canReceive, bool isReceived)
        {
            if (label_name != null)
            {
                label_name.text = name;
            }
            if (label_progress != null)
            {
                label_progress.text = progress;
            }
            if (btn_receive != null)
            {
                // canReceive and isReceived are set independently. Each caller shown passes flags
                // that cannot both be true, so a completed but unclaimed row shows only the
                // button.
                btn_receive.SetActive(canReceive);
            }
            if (received != null)
            {
                received.SetActive(isReceived);
            }
        }
    }
}
