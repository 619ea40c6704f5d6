/*
 * Activity entries for purchase-related offers. FirstBuyActivityInfo and DailyDiamondActivityInfo
 * read their completion and claim state from manager singletons instead of local fields.
 * SevenDayDiamondActivityInfo is a task built from one SevenDayActivity row that sells a single
 * reward for diamonds once its requirement is met. Its claimed flag is persisted through
 * SevenDayActivitySaveData, produced by GetSaveData and restored by RefreshSaveData.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace IxdeZo.Data
{
    [LuaCallCSharp(GenFlag.No)]
    public class PurchaseActivityInfo : BaseActivityInfo
    {
        public PurchaseActivityInfo(EDActivityData data) : base(data)
        {
        }
    }
    public class FirstBuyActivityInfo : BaseActivityInfo
    {
        public FirstBuyActivityInfo(EDActivityData data) : base(data)
        {
            // Copies identity fields from the row; the reward list, completion and claim state are
            // read live from other managers below.
            ID = data.ID;
            ActivityName = data.ActivityName;
            TargetValue = data.TargetValue;
        }
        public override List<CommonRewardData> RewardList
        {
            get
            {
                return Singleton<EDActivityManager>.Instance.FirstBuyRewardList;
            }
        }

        public override bool IsCompleted
        {
            get
            {
                // Counts as completed whenever SDKPayMentManager reports HavePurchase.
                return Singleton<SDKPayMentManager>.Instance.HavePurchase;
            }
        }
        public override bool IsReceived
        {
            get
            {
                return Singleton<EDActivityManager>.Instance.IsFirstBuyGet;
            }
        }
        public override void GetReward()
        {
            // Claiming is handled by EDActivityManager; this object keeps no claim state.
            Singleton<EDActivityManager>.Instance.GetFristBuyReward();
        }
    }
    public class DailyDiamondActivityInfo : BaseActivityInfo
    {
        public DailyDiamondActivityInfo(EDActivityData data) : base(data)
        {
        }

        public override bool IsCompleted
        {
            get
            {
                return Singleton<PurchaseActivityManager>.Instance.DailyDiamondIsCompleted;
            }
        }
    }
    public class SevenDayDiamondActivityInfo : BaseTaskInfo
    {
        public int Price;
        public int NeedNum;
        public SevenDayDiamondActivityInfo(SevenDayActivity data)
        {
            RewardList = new List<CommonRewardData>();
            ID = data.ID;
            TaskDescribe = data.ActivityName;
            Price = data.Price;
            NeedNum = data.NeededNum;
            // Enum.Parse throws if NeedType or RewardType names no member, so a bad row fails at
            // construction.
            TheNeededType = (ActivityNeededType)Enum.Parse(typeof(ActivityNeededType), data.NeedType);
            CommonRewardData rewardData = new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum);
            RewardList.Add(rewardData);
        }
        public override string TaskSource
        {
            get
            {
                return "七日消费";
            }
        }

        public ActivityNeededType TheNeededType { get; private set; }

        public override void FinishTask()
        {
            // An unmet MonthCard, UltraCard or Privilege requirement shows a prompt whose confirm
            // action opens the matching purchase window, and the method returns with nothing
            // spent. With NeedNum 3 and UserPrivilege 2, the prompt offers EDPurchasePopup. Other
            // need types skip this gate.
            switch (TheNeededType)
            {
                case ActivityNeededType.MonthCard:
                    if (!Singleton<MonthCardManager>.Instance.IsMonthCardUser)
                    {
                        Action action = () => Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("MonthCardPopup");
                        MessageHelper.ShowNormalMessage("非月卡用户，是否前往购买？", action);
                        return;
                    }
                    break;
                case ActivityNeededType.UltraCard:
                    if (!Singleton<MonthCardManager>.Instance.IsUltraCardUser)
                    {
                        Action action = () => Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("MonthCardPopup");
                        MessageHelper.ShowNormalMessage("非至尊卡用户，是否前往购买？", action);
                        return;
                    }
                    break;
                case ActivityNeededType.Privilege:
                    if (Singleton<PrivilegeManager>.Instance.UserPrivilege < NeedNum)
                    {
                        Action action = () => Singleton<FensaVel.UI.MMUIManager>.Instance.OpenWindow("EDPurchasePopup");
                        MessageHelper.ShowNormalMessage("VIP等级不足，是否前往充值？", action);
                        return;
                    }
                    break;
            }
            // This check comes after the gate, so an unmet requirement shows its prompt even for
            // an item already claimed.
            if (IsReceived)
            {
                MessageHelper.ShowShortMessage(new string[] { "已经购买过了！" });
                return;
            }

            // Rewards are granted only when the diamond Price check passes. The flag is set before
            // the grant, then SaveSevenDayData persists it and "PurchaseSevenDaily" is broadcast
            // on the "Data" channel.
            if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, Price, "七日购买福利"))
            {
                isReceived = true;
                RewardHelper.GetReward(RewardList);
                RewardHelper.RewardFigureOut("七日购买福利", RewardList);
                RewardHelper.ShowCommonRewardPopup(RewardList);
                Singleton<PurchaseActivityManager>.Instance.SaveSevenDayData();
                Singleton<MessageManager>.Instance.CastEvent("Data", "PurchaseSevenDaily");
            }
        }

        public override bool IsCompleted
        {
            get
            {
                // Follows the same three cases as the FinishTask gate; any other need type reports
                // not completed.
                switch (TheNeededType)
                {
                    case ActivityNeededType.MonthCard:
                        return Singleton<MonthCardManager>.Instance.IsMonthCardUser;
                    case ActivityNeededType.UltraCard:
                        return Singleton<MonthCardManager>.Instance.IsUltraCardUser;
                    case ActivityNeededType.Privilege:
                        return Singleton<PrivilegeManager>.Instance.UserPrivilege >= NeedNum;
                    default:
                        return false;
                }
            }
        }

        public SevenDayActivitySaveData GetSaveData()
        {
            SevenDayActivitySaveData data = new SevenDayActivitySaveData()
            {
                ID = this.ID,
                IsReceived = this.IsReceived,
            };
            return data;
        }

        /// <summary>
        /// Restores only the claimed flag; price and reward stay as built from the configuration
        /// row.
        /// </summary>
        public void RefreshSaveData(SevenDayActivitySaveData data)
        {
            isReceived = data.IsReceived;
        }
    }
    public class SevenDayActivitySaveData
    {
        public int ID;
        public bool IsReceived;
    }
}
