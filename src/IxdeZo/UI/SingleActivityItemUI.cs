/*
 * Draws one activity row on top of TaskRowUI and claims its reward. SetThisActivity stores the
 * activity and a type text, then redraws. The receive button calls GetReward, which sends a
 * RankChestInfo to EDTotalRankManager and any other activity to EDActivityManager, then redraws
 * the row.
 */
using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 活动列表的一行：活动名、类型、进度与奖励按钮；达成后可领取，领取后显示已领取。
    /// </summary>
    public class SingleActivityItemUI : TaskRowUI
    {
        private UILabel label_type;
        private BaseActivityInfo thisActivity;
        private string activityType;

        protected override void Awake()
        {
            // The base Awake finds the shared children and binds the button to OnReceive, which
            // this class routes to GetReward.
            base.Awake();
            label_type = MMUIHelper.FindDeepChild<UILabel>(gameObject, "label_type");
        }

        protected override void OnReceive(GameObject go)
        {
            GetReward(go);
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
            // The row redraws at once from the activity's current state after the claim call
            // returns.
            RefreshUI();
        }

        public void RefreshUI()
        {
            if (thisActivity == null)
            {
                return;
            }
            // Both values are cast to int before display, which drops any fraction. The button
            // shows only in the Complete state and the mark only in the Received state.
            ShowRow(thisActivity.ActivityName, (int)thisActivity.CurrentValue + "/" + (int)thisActivity.TargetValue,
                thisActivity.ThisTaskCompleteType == TaskCompleteType.Complete,
                thisActivity.ThisTaskCompleteType == TaskCompleteType.Received);
            if (label_type != null)
            {
                // A null type text shows as blank.
                label_type.text = activityType ?? string.Empty;
            }
        }
    }
}
