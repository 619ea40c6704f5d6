/*
 * Two time-limited activity entries whose version number lives on TimeLimitedGiftManager, so
 * reading or setting ActivityVersion goes straight through to that singleton.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    public class SumUpDiamondInfo : ActivityInfo
    {
        public SumUpDiamondInfo()
        {
        }
        public override bool IsEnd
        {
            get
            {
                // The activity ends only when every entry in PurchaseActivityManager's
                // SumUpAcitvityList has been received; an empty list counts as ended.
                foreach (KeyValuePair<int, PurchaseActivityInfo> activity in Singleton<PurchaseActivityManager>.Instance.SumUpAcitvityList)
                {
                    if (!activity.Value.IsReceived) { return false; }
                }
                return true;
            }
        }
        public override int ActivityVersion
        {
            get
            {
                return Singleton<TimeLimitedGiftManager>.Instance.SumupDiamondVersion;
            }
            set
            {
                Singleton<TimeLimitedGiftManager>.Instance.SumupDiamondVersion = value;
            }
        }
    }

    public class DiamondPlateInfo : ActivityInfo
    {
        public DiamondPlateInfo()
        {

        }
        /// <summary>
        /// The diamond plate follows the same pattern, using DiamondPlateVersion.
        /// </summary>
        public override int ActivityVersion
        {
            get
            {
                return Singleton<TimeLimitedGiftManager>.Instance.DiamondPlateVersion;
            }
            set
            {
                Singleton<TimeLimitedGiftManager>.Instance.DiamondPlateVersion = value;
            }
        }
    }
}
