using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 活动列表的一行：活动名、类型、进度与奖励按钮；达成后可领取，领取后显示已领取。
    /// </summary>
    public class SingleActivityItemUI : MonoBehaviour
    {
        private UILabel label_name;
        private UILabel label_type;
        private UILabel label_progress;
        private GameObject btn_receive;
        private GameObject received;
        private BaseActivityInfo thisActivity;
        private string activityType;

        void Awake()
        {
            label_name = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_name");
            label_type = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_type");
            label_progress = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_progress");
            Transform button = MMUIHelper.FindDeepChild(gameObject, "btn_receive");
            btn_receive = button == null ? null : button.gameObject;
            Transform mark = MMUIHelper.FindDeepChild(gameObject, "received");
            received = mark == null ? null : mark.gameObject;
            if (btn_receive != null)
            {
                UIEventListener.Get(btn_receive).onClick = GetReward;
            }
        }

        public void SetThisActivity(BaseActivityInfo activityInfo, string activityType)
        {
            thisActivity = activityInfo;
            this.activityType = activityType;
            RefreshUI();
        }

        /// <summary>
        /// 领取：战力宝箱由排行管理器领取，其他活动由活动管理器领取（两者都保存）。
        /// </summary>
        public void GetReward(GameObject obj)
        {
            if (thisActivity == null)
            {
                return;
            }
            if (thisActivity is RankChestInfo)
            {
                Singleton<EDTotalRankManager>.Instance.GetChestReward((RankChestInfo)thisActivity);
            }
            else
            {
                Singleton<EDActivityManager>.Instance.GetReward(thisActivity);
            }
            RefreshUI();
        }

        public void RefreshUI()
        {
            if (thisActivity == null)
            {
                return;
            }
            if (label_name != null)
            {
                label_name.text = thisActivity.ActivityName;
            }
            if (label_type != null)
            {
                label_type.text = activityType ?? string.Empty;
            }
            if (label_progress != null)
            {
                label_progress.text = (int)thisActivity.CurrentValue + "/" + (int)thisActivity.TargetValue;
            }
            if (btn_receive != null)
            {
                btn_receive.SetActive(thisActivity.ThisTaskCompleteType == TaskCompleteType.Complete);
            }
            if (received != null)
            {
                received.SetActive(thisActivity.ThisTaskCompleteType == TaskCompleteType.Received);
            }
        }
    }
}
