/*
 * A claimable VIP-level gift whose ID and target value are both the VIP level. Only its claimed
 * flag is persisted, through PrivilegeRewardSaveData.
 */
using System.Collections.Generic;
namespace IxdeZo.Data
{
    public class PrivilegeRewardInfo : BaseTaskInfo
    {
        public PrivilegeRewardInfo(List<CommonRewardData> theList, int id, int targetValue)
        {
            ID = id;
            RewardList = theList;
            TargetValue = id;
        }

        public override string TaskSource
        {
            get
            {
                return "特权礼包";
            }
        }
        public override void FinishTask()
        {
            // When IsCompleted is false, a message is shown and nothing is granted or changed.
            if (!IsCompleted)
            {
                MessageHelper.ShowShortMessage(new string[] { "尚未达到vip等级！" });
                return;
            }
            RewardHelper.GetReward(RewardList);
            RewardHelper.RewardFigureOut("特权礼包", RewardList);
            isReceived = true;
            RewardHelper.ShowCommonRewardPopup(RewardList);
            // Broadcasts "ReceiveVIP" on the "Data" channel once the flag is set and the popup
            // shown.
            Singleton<MessageManager>.Instance.CastEvent("Data", "ReceiveVIP");
        }

        public PrivilegeRewardSaveData GetSaveData()
        {
            PrivilegeRewardSaveData data = new PrivilegeRewardSaveData()
            {
                VIPID = ID,
                IsReceived = IsReceived,
            };
            return data;
        }

        /// <summary>
        /// Restores only the claimed flag; rewards and target come from the configuration table.
        /// </summary>
        public void RefreshRewardData(PrivilegeRewardSaveData data)
        {
            isReceived = data.IsReceived;
        }
    }

    public class PrivilegeRewardSaveData
    {
        public int VIPID;
        public bool IsReceived;
    }
}
