/*
 * Keeps the diamond packs keyed by product ID. The packs are built from local configuration at
 * startup and shared with SDKPayMentManager's AllPurchaseList, and their purchase counts are
 * refreshed from server JSON on login or refresh and after a purchase.
 */
using UnityEngine;
using System.Collections;
using System;
using LitJson;
using System.Collections.Generic;
using XLua;

namespace IxdeZo.Data
{

    [Hotfix,LuaCallCSharp]
	public class PurchaseManager : Singleton<PurchaseManager>
    {
        public Dictionary<string, PurchaseInfo> ProductDic = new Dictionary<string, PurchaseInfo>();
        public override void InitLocalData()
        {
            MonoSingleton<LocalData>.Instance.PurchaseDiamondList.ForEach(item => 
            {
                // Dictionary.Add throws on a duplicate ProductID, so each configured ID must be
                // unique and this must run only once.
                ProductDic.Add(item.ProductID, new PurchaseInfo(item));
            });

            foreach (var i in ProductDic.Values)
            {
                Singleton<SDKPayMentManager>.Instance.AllPurchaseList.Add(i.ProductID, i);
            }
        }

        public override void InitEventListener()
        {
            Singleton<AccountManager>.Instance.TimeRelateEvent += HandleLoginOrRefreshEvent;
        }

        public void HandleLoginOrRefreshEvent(JsonData data)
        {
            LoadPurchaseServerData(data);
           
        }

        public void LoadPurchaseServerData(JsonData data)
        {
            if (((IDictionary)data).Contains("purchaseData"))
            {
                // purchaseData holds a JSON string that is parsed again here, and entries whose
                // ProductID is not configured are skipped.
                JsonData purchaseData = JsonMapper.ToObject(data["purchaseData"].ToString());
                for (int i = 0; i < purchaseData.Count; i++)
                {
                    if (ProductDic.ContainsKey(purchaseData[i]["ProductID"].ToString()))
                    {
                        ProductDic[purchaseData[i]["ProductID"].ToString()].RefreshPurchaseData(purchaseData[i]);
                    }                  
                }
            }
        }

        public delegate void PurchaseCallBackHandler();

    }


}
