/*
 * Describes a purchasable product: its price, store IDs, names and a success callback, with the
 * purchase count and diamond reward held in anti-cheat obscured ints.
 */
using UnityEngine;

namespace IxdeZo.Data
{
    public abstract class PurchaseBaseInfo
    {
        public int PurchaseID;
        //类型
        public string PurchaseType;
        public int Price;
        //可兑换次数 
        public CodeStage.AntiCheat.ObscuredTypes.ObscuredInt PurchaseTimes;
        public string ProductID;
        public  virtual CodeStage.AntiCheat.ObscuredTypes.ObscuredInt RewardDiamond { get; set; }
        public PurchaseManager.PurchaseCallBackHandler PurchaseSuccessCallBack;

        public string ProductName;
        public string ProductDescribe;

        /// <summary>
        /// Subclasses may override this; the base version invokes the callback only when one is
        /// set.
        /// </summary>
        public virtual void PurchaseSuccess()
        {
            if(PurchaseSuccessCallBack !=null)
                PurchaseSuccessCallBack();
        }
    }
}
