/*
 * Defines the time-limited activity types: table and save records for gift packs, the
 * TimeLimitedGift purchase logic, and small ActivityInfo subclasses whose version numbers live on
 * the TimeLimitedGiftManager singleton. It also holds BaseActivityInfo subclasses that only add a
 * reset of their received flag, and one flat save record for counters and versions. A gift is
 * built from a TimeLimitedGiftData row, and its purchase count is exported and restored through
 * TimeLimitedGiftSaveData. GetReward checks the gate, the purchase limit and the diamond cost
 * before it grants the single reward.
 */
using UnityEngine;
using LitJson;
using System.Collections.Generic;
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using FensaVel.UI;

namespace IxdeZo.Data
{
    /// <summary>
    /// One table row. NeedType and RewardType hold enum member names that are parsed when a gift is
    /// built.
    /// </summary>
    [Serializable]
    public class TimeLimitedGiftData
    {
        public int ID;
        public string ActivityName;
        public int Price;
        public string RewardType;
        public int RewardID;
        public int RewardNum;
        public string NeedType;
        public int NeededNum;
        public string Discount;
        public int MaxPurchaseNum;
    }

    /// <summary>
    /// Only the purchase count is stored, keyed by gift ID.
    /// </summary>
    public class TimeLimitedGiftSaveData
    {
        public int ID;
        public int CurrentPurchaseNum;
    }

    /// <summary>
    /// A gift pack that can be bought up to MaxPurchaseNum times for Price diamonds.
    /// </summary>
    public class TimeLimitedGift : BaseActivityInfo
    {
        public string Discount;
        public int Price;
        public int NeedNum;
        public int MaxPurchaseNum;
        public int CurrentPurchaseNum;

        public TimeLimitedGift(TimeLimitedGiftData data)
        {
            RewardList = new List<CommonRewardData>();
            ID = data.ID;
            ActivityName = data.ActivityName;
            Price = data.Price;
            NeedNum = data.NeededNum;
            // Enum.Parse throws ArgumentException for a name that is not defined, so a row with a
            // bad NeedType or RewardType fails construction.
            TheNeededType = (ActivityNeededType)Enum.Parse(typeof(ActivityNeededType), data.NeedType);
            Discount = data.Discount;
            MaxPurchaseNum = data.MaxPurchaseNum;

            // Each gift carries exactly one reward, taken from the row.
            CommonRewardData Reward = new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType),
                                                           data.RewardID, data.RewardNum);
            RewardList.Add(Reward);
        }

        public override string ActivitySource
        {
            get
            {
                return "限时特权礼包";
            }
        }
        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        public ActivityNeededType TheNeededType { get; private set; }

        public void Reset()
        {
            // Makes the gift buyable again up to MaxPurchaseNum.
            CurrentPurchaseNum = 0;
        }

        public override bool IsReceived
        {
            get
            {
                // Example: with MaxPurchaseNum 2 the gift counts as received after the second
                // purchase. A MaxPurchaseNum of 0 makes it received from the start.
                return CurrentPurchaseNum >= MaxPurchaseNum;
            }
        }

        public override void GetReward()
        {
            #region 各种判定
            // Checks run in this order: requirement gate, purchase limit, diamond cost. Each
            // failure returns before CurrentPurchaseNum changes.
            switch (TheNeededType)
            {
                // Users without a month card are offered the purchase window instead of the gift.
                case ActivityNeededType.MonthCard:
                    //如果不是月卡用户，弹出窗口询问是否前往购买
                    if (!Singleton<MonthCardManager>.Instance.IsMonthCardUser)
                    {
                        System.Action callback = () => Singleton<MMUIManager>.Instance.OpenWindow("MonthCardPopup");
                        MessageHelper.ShowNormalMessage("非月卡用户，是否前往购买？", callback);
                        return;
                    }
                    break;
                case ActivityNeededType.UltraCard:
                    //如果不是至尊月卡用户，弹出窗口询问是否前往购买
                    if (!Singleton<MonthCardManager>.Instance.IsUltraCardUser)
                    {
                        System.Action callback = () => Singleton<MMUIManager>.Instance.OpenWindow("MonthCardPopup");
                        MessageHelper.ShowNormalMessage("非至尊卡用户，是否前往购买？", callback);
                        return;
                    }
                    break;
                // NeedNum is used only here, as the minimum privilege level. Example: NeedNum 3
                // with privilege 2 shows the prompt and stops.
                case ActivityNeededType.Privilege:
                    //如果特权等级没到，就弹出界面询问是否前往充值
                    if ((int)Singleton<PrivilegeManager>.Instance.UserPrivilege < NeedNum)
                    {
                        System.Action callback = () => Singleton<MMUIManager>.Instance.OpenWindow("EDPurchasePopup");
                        MessageHelper.ShowNormalMessage("VIP等级不足，是否前往充值？", callback);
                        return;
                    }
                    break;
            }

            //如果已经领取了，就返回
            if (IsReceived)
            {
                // Reached when the purchase count has hit MaxPurchaseNum.
                MessageHelper.ShowShortMessage("购买次数不足！");
                return;
            }

            //如果钻石不足就返回
            if (!RewardHelper.IsCostAvailable(UsedItemType.Diamond, Price, "限时礼包"))
                return;

            #endregion

            // Reached only after the cost check passed. The count goes up before the rewards are
            // granted.
            CurrentPurchaseNum++;
            RewardHelper.GetReward(RewardList);
            RewardHelper.RewardFigureOut("购买限时礼包", RewardList);

            RewardHelper.ShowCommonRewardPopup(RewardList,0, 0);
        }

        /// <summary>
        /// Snapshot holding only the ID and the purchase count.
        /// </summary>
        public TimeLimitedGiftSaveData GetSaveData()
        {
            TimeLimitedGiftSaveData data = new TimeLimitedGiftSaveData()
            {
                ID = ID,
                CurrentPurchaseNum = CurrentPurchaseNum,
            };

            return data;
        }

        public void RefreshSaveData(TimeLimitedGiftSaveData data)
        {
            // Only the count is restored. The caller has to match the ID.
            CurrentPurchaseNum = data.CurrentPurchaseNum;
        }
    }

    //特权礼包
    public class PrivilegeGiftInfo : ActivityInfo
    {
        /// <summary>
        /// The version is read from and written to the manager singleton, so every instance shares
        /// one value.
        /// </summary>
        public override int ActivityVersion
        {
            get
            {
                return Singleton<TimeLimitedGiftManager>.Instance.PrivilegeGiftVersion;
            }
            set
            {
                Singleton<TimeLimitedGiftManager>.Instance.PrivilegeGiftVersion = value;
            }
        }
    }

    //累计登录活动
    public class TimeLimitedLoginActivity : ActivityInfo
    {
        /// <summary>
        /// Version shared through the manager's LoginVersion.
        /// </summary>
        public override int ActivityVersion
        {
            get
            {
                return Singleton<TimeLimitedGiftManager>.Instance.LoginVersion;
            }
            set
            {
                Singleton<TimeLimitedGiftManager>.Instance.LoginVersion = value;
            }
        }
    }
    //限时消钻返还（消钻返钻）
    public class TimeLimitedCostActivity:ActivityInfo
    {
        /// <summary>
        /// Version shared through the manager's CostDiamondVersion.
        /// </summary>
        public override int ActivityVersion
        {
            get
            {
                return Singleton<TimeLimitedGiftManager>.Instance.CostDiamondVersion;
            }
            set
            {
                Singleton<TimeLimitedGiftManager>.Instance.CostDiamondVersion = value;
            }
        }
    }
    //限时充值返还（充值返钻）
    public class TimeLimitedPurchaseActivity : ActivityInfo
    {
        /// <summary>
        /// Version shared through the manager's MoneyVersion.
        /// </summary>
        public override int ActivityVersion
        {
            get
            {
                return Singleton<TimeLimitedGiftManager>.Instance.MoneyVersion;
            }
            set
            {
                Singleton<TimeLimitedGiftManager>.Instance.MoneyVersion = value;
            }
        }
    }
    //限时竞技场次数购买活动
    public class TimeLimitedPvpAccoutActivity : ActivityInfo
    {
        /// <summary>
        /// Version shared through the manager's PvpAccountVersion.
        /// </summary>
        public override int ActivityVersion
        {
            get
            {
                return Singleton<TimeLimitedGiftManager>.Instance.PvpAccountVersion;
            }
            set
            {
                Singleton<TimeLimitedGiftManager>.Instance.PvpAccountVersion = value;
            }
        }
    }
    //权利榜活动
    public class PowerRankAcitvity : ActivityInfo
    {
        /// <summary>
        /// Version shared through the manager's PowerRankVersion.
        /// </summary>
        public override int ActivityVersion
        {
            get
            {
                return Singleton<TimeLimitedGiftManager>.Instance.PowerRankVersion;
            }
            set
            {
                Singleton<TimeLimitedGiftManager>.Instance.PowerRankVersion = value;
            }
        }
    }

    public class TimeLimitedLoginInfo : BaseActivityInfo
    {
        /// <summary>
        /// All setup comes from the base constructor's EDActivityData.
        /// </summary>
        public TimeLimitedLoginInfo(EDActivityData data) : base(data) { }
        public void Reset()
        {
            // Clears the received flag so the reward can be claimed again.
            IsReceived = false;
        }
    }

    public class TimeLimitedConsumeInfo : BaseActivityInfo
    {
        public TimeLimitedConsumeInfo(EDActivityData data) : base(data) { }

        public override string ActivitySource
        {
            get
            {
                // Source label for this activity's rewards.
                return "限时钻石消费返还";
            }
        }

        public void ResetCost()
        {
            // Clears the received flag so the consume reward can be claimed again.
            IsReceived = false;
        }

        public override void GetReward()
        {
            // Adds nothing to the base reward behavior.
            base.GetReward();
        }
    }

    public class TimeLimitedPurchaseInfo : BaseActivityInfo
    {
        public TimeLimitedPurchaseInfo(EDActivityData data) : base(data) { }

        public void Reset()
        {
            // Clears the received flag so the purchase reward can be claimed again.
            IsReceived = false;
        }
    }

    /// <summary>
    /// Flat record of the cumulative totals and the per-activity version numbers.
    /// </summary>
    public class CommonTimeLimitedSaveClass
    {
        public int PrivilegeGiftVersion;

        /// <summary>
        /// Declared as float, while the other totals are int.
        /// </summary>
        public float TotalPvpAccount;
        public int TotalLoginDays;
        public int TotalCostDiamond;
        public int TotalMoney;

        public int PvpAccountVersion;
        public int LoginVersion;
        public int CostDiamondVersion;
        public int MoneyVersion;

        public int PowerRankVersion;

        public int SumupDiamondVersion;

        public int DiamondPlateVersion;

        public int SevenDayLoginVersion;
    }
}
