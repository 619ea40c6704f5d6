/*
 * Holds diamond-pack records. PurchaseData and CompensateData are plain serializable rows, and
 * PurchaseInfo copies a PurchaseData row into obscured fields, builds the display name and
 * description, and computes the diamonds a purchase grants. Its purchase count comes from server
 * JSON through RefreshPurchaseData, and that count decides whether the first-time or the repeat
 * bonus applies.
 */
using UnityEngine;
using System;
using LitJson;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    [System.Serializable]
    public class PurchaseData
    {
        public int PurchaseID;
        public int Price;
        public int RewardDiamond;
        public int FirstDiamond;
        public int BonusDiamond;
        public string ProductID;         
    }

    [System.Serializable]
    public class CompensateData
    {
        public string CompensateId;
        public string ProductId;
    }


    public class PurchaseInfo : PurchaseBaseInfo
    {
        public ObscuredInt FirstDiamond;
        public ObscuredInt BonusDiamond;

        public override ObscuredInt RewardDiamond { get; set; }
        public ObscuredInt TotalValue {

            get {

                // The bonus depends on the server-fed PurchaseTimes: with RewardDiamond 60,
                // FirstDiamond 60 and BonusDiamond 6, the first purchase gives 120 and every later
                // one gives 66.
                return RewardDiamond + ((int)PurchaseTimes > 0 ? BonusDiamond : FirstDiamond);
            
            }
        
        }



        public PurchaseInfo(PurchaseData data)
        {
            PurchaseID = data.PurchaseID;
            Price = data.Price;
            RewardDiamond = data.RewardDiamond;
            BonusDiamond = data.BonusDiamond;
            FirstDiamond = data.FirstDiamond;
            ProductID = data.ProductID;

            this.PurchaseType = "Diamond";
            ProductName = Price.ToString() + "元钻石礼包" ;
            ProductDescribe =string.Format( "内含{0}钻石及赠品" , ((int)RewardDiamond *10).ToString() );
            PurchaseSuccessCallBack = () =>
            {
                Singleton<MessageManager>.Instance.CastEvent("Data", null, this, "purchaseDiamond");
            };
        }

        public PurchaseManager.PurchaseCallBackHandler PurchaseFailCallBack;


        public void RefreshPurchaseData(JsonData psData)
        {
            // This replaces the count instead of adding to it, and int.Parse throws if the field
            // is missing or not numeric.
            PurchaseTimes = int.Parse(psData["PurchaseTimes"].ToString());         

        }
    }

}
