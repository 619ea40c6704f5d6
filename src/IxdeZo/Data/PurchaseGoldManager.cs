/*
 * Sells gold for diamonds, either once or five at a time, within a daily limit held in
 * DailyDataManager. Prices come from CommonData's per-count table, indexed by how many gold
 * purchases were made today, and the gold for each purchase comes from the offline bonus table.
 * Each successful purchase adds gold to the current hero, increments the daily count, raises a
 * Data event and shows a reward popup.
 */
using UnityEngine;
using XLua;


namespace IxdeZo.Data
{
	[Hotfix,LuaCallCSharp]
    public class PurchaseGoldManager : Singleton<PurchaseGoldManager>
    {

        public int BuyOncePrice
        {
            get
            {
                // This is the price of the next single purchase, taken from the table entry for
                // today's count, so it changes after each buy.
                return Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.PurchaseGold,
                    (int)Singleton<DailyDataManager>.Instance.PurchaseGoldTime_Num);
            
            }
        
        }


		public float RewardGoldOnce{
			get{

				// The bonus is looked up at 180 plus the lifetime PurchaseGoldNum, so after three
				// it uses 183; this is not the daily count that BuyOnce increments.
				OfflineBonusInfo offlinebouns = Singleton<OfflineBonusManager>.Instance.GetOfflineBonus(
					BaseMin + (int)Singleton<GameStatisticsData>.Instance.PurchaseGoldNum) ;
				return offlinebouns.Gold;
			}
		}




        public int Buy5Price
        {

            get {

                int value = 0;
                int tempTime = (int)Singleton<DailyDataManager>.Instance.PurchaseGoldTime_Num;
                // Sums five consecutive table entries starting at today's count, so a count of 2
                // sums entries 2 through 6, matching the five increments BuyFive makes.
                for (int i = 0; i < 5; i++)
                {
                    value = value + Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.PurchaseGold, tempTime);
                    tempTime +=  1;
                }            

                return value;

            }

        }

        public double BaseMin
        {

            get {
                return 180;              
            }
        }



        public void BuyOnce()
        {
            if ((int)Singleton<DailyDataManager>.Instance.LeftPurchaseGoldTime <= 0)
            {
                MessageHelper.ShowTimesUsedUpMessage(PurchaseTimesType.PurchaseGold);
                return;
            }
            if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, BuyOncePrice, "购买一次金币"))
            {
                // The gold amount is read before the count is incremented, and the float is
                // truncated to an int.
                int rewardGold = (int)RewardGoldOnce;
                User.Me.CurHero.Gold += rewardGold;
                Singleton<DailyDataManager>.Instance.PurchaseGoldTime_Num += 1;
                Singleton<MessageManager>.Instance.CastEvent("Data", null, null, "buyGoldOnce");
                CommonRewardData rewardData = new CommonRewardData(CommonRewardType.Gold, rewardGold);
                RewardHelper.ShowCommonRewardPopup(new CommonRewardData[] { rewardData });
            }
        }

        public void BuyFive()
        {
            // All five purchases must fit in the remaining daily count, or nothing is bought.
            if ((int)Singleton<DailyDataManager>.Instance.LeftPurchaseGoldTime < 5)
            {
                MessageHelper.ShowTimesUsedUpMessage(PurchaseTimesType.PurchaseGold);
                return;
            }
            if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, Buy5Price, "购买五次金币"))
            {
                int totalgold = 0; 
                for (int i = 0; i < 5; i++)
                {
					float rewardGold = RewardGoldOnce;
					totalgold= totalgold + (int)rewardGold; 
                    User.Me.CurHero.Gold += rewardGold;
                    Singleton<DailyDataManager>.Instance.PurchaseGoldTime_Num += 1;

                }
				Singleton<MessageManager>.Instance.CastEvent ("Data", null, null, "buyGoldFive");

                CommonRewardData rewardData = new CommonRewardData(CommonRewardType.Gold, totalgold);
                RewardHelper.ShowCommonRewardPopup(new CommonRewardData[] { rewardData });

            }

        }


    }


}
