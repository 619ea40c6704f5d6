using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using XLua;

namespace IxdeZo.Data
{
	[LuaCallCSharp]
	[Hotfix]
	public class SDKPayMentManager : Singleton<SDKPayMentManager>
    {
        public bool HavePurchase
        {
            get
            {
                foreach (var i in AllPurchaseList.Values)
                {
                    if ((int)i.PurchaseTimes > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        public int AccountTotalMoney
        {
            get
            {
                int totalMoney = 0;
                foreach (var i in AllPurchaseList)
                {
                    totalMoney += i.Value.Price * (int)i.Value.PurchaseTimes;
                }
                return totalMoney;
            }
        }
        public bool IsPurchaseOpen = true;   //防止点击支付后 再次点击购买按键

        string currentOrderId;  //当前支付物品的订单号 非购买物品物品清空订单号
        string currentProductId; //当前购买物品的ID 



        public Dictionary<string, PurchaseBaseInfo> AllPurchaseList = new Dictionary<string, PurchaseBaseInfo>();
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            Register("Data");
        }
        public void Register(string type)
        {
            Singleton<MessageManager>.Instance.AddListener(EventHandler, type);
        }
        public void Obsolete()
        {

        }
        public void EventHandler(string key, Hashtable hash)
        {
            if (key == "ReceivePurchaseMail")
            {

                if (AllPurchaseList.ContainsKey(currentProductId))
                {
                    AllPurchaseList[currentProductId].PurchaseSuccess();
                    SumUpData();
                }
                currentOrderId = string.Empty;
                currentProductId = string.Empty;
                SaveTempPurchaseData(currentOrderId, currentProductId);

            }

            if (key == "ReceiveCompensateMail")
            {
                string compensate = hash["newValue"].ToString();
                string productID = string.Empty;
                CompensateData data = MonoSingleton<LocalData>.Instance.CompensateData.Find(t => { return t.CompensateId == compensate; });
                if (data != null)
                {
                    productID = data.ProductId;
                }
                if (AllPurchaseList.ContainsKey(productID))
                {
                    AllPurchaseList[productID].PurchaseSuccess();
                    SumUpData();
                }
          
            }
        }
        public void StartPurchase(PurchaseBaseInfo purchase)
        {
            currentOrderId = string.Empty;
            SDKPaymentInfo currentPayment = new SDKPaymentInfo();
            string orderId = string.Empty;
            orderId += MonoSingleton<ServerManager>.Instance.CurrentServerTime.ToString("yyyyMMddHHmmss");
            orderId += User.Me.CurHero.HeroUUID;
            orderId += purchase.ProductID.Substring(purchase.ProductID.LastIndexOf(".") + 1, purchase.ProductID.Length - 1 - purchase.ProductID.LastIndexOf("."));
            orderId += purchase.PurchaseTimes.ToString("0000");

            currentPayment.ProductID = purchase.ProductID;
            currentPayment.OrderID = orderId;
            currentPayment.ProductName = purchase.ProductName;
            currentPayment.ProductDescribe = purchase.ProductDescribe;
            currentPayment.Price = purchase.Price;
            currentOrderId = orderId;
            currentProductId = purchase.ProductID;
            SaveTempPurchaseData(currentOrderId, currentProductId);
            DataAnalysisManager.SharedInstance.OnChargeRequest(orderId, purchase.ProductID, purchase.Price, "CNY", (int)purchase.RewardDiamond, "AndroidSDK");

            SendMsgToSDK(currentPayment);

        }

        public void SendMsgToSDK(SDKPaymentInfo payment)
        {
#if UNITY_ANDROID
           
            MonoSingleton<MMSDKBrige>.Instance.Purchase(payment.ProductID,payment.OrderID,payment.ProductName , payment.ProductDescribe , payment.Price);
            IxviVexBrige.OnEnterChargePage(payment.ProductName);
#endif
        }

        public void GetMsgFromSDK(string json)
        {
            JsonData data = JsonMapper.ToObject(json);
            IDictionary dic = data;
            if (dic.Contains("isSuccess"))
            {
                bool isSuccess = bool.Parse(dic["isSuccess"].ToString());

                if (!isSuccess)
                {
                    MessageHelper.ShowShortMessage(dic["des"].ToString());
                }


            }
            else
            {

                GoPurchaseCallBack(dic["ProductID"].ToString());  //购买支付更新服务端数据
            }
        }

        public void GoPurchaseCallBack(string productId)
        {
            JsonData data = new JsonData();
            data["HeroUUID"] = User.Me.CurHero.HeroUUID;
            data["ProductId"] = productId;

            MonoSingleton<ServerManager>.Instance.Send("buy", data, "buy");

        }



        public void HandleCardPurchase(JsonData data)
        {

            string productId = data["productId"].ToString();
            Singleton<MonthCardManager>.Instance.HandleLoginOrRefreshEvent(data);  //处理月卡数据
            Singleton<PurchaseManager>.Instance.LoadPurchaseServerData(data);      //处理购买数据

            //发放邮件 邮件附加信息钻石值从服务端读取
            int mailId = int.Parse(data["mailId"].ToString());
            int rewardDiamond = int.Parse(data["diamond"].ToString());
            List<CommonRewardData> rewards = new List<CommonRewardData>();
            rewards.Add(new CommonRewardData(CommonRewardType.Diamond, rewardDiamond));
            MailData mailData = new MailData();
            mailData.MailID = mailId;
            mailData.RewardInMailList = rewards;
            mailData.mailTag = MailTag.Purchase;
            currentProductId = productId;//将当前购买的物品ID赋值

            MailBoxManager.Instance.TryReceiveAMail(mailData);  //购买收取邮件

            PurchaseBaseInfo purchase = AllPurchaseList[currentProductId];

        }


        private void OnServerMessage(string eventName, JsonData data)
        {

            if (eventName == "buy")
            {
                HandleCardPurchase(data);
            }
        }



        public void SumUpData()
        {
            DataAnalysisManager.SharedInstance.OnChargeSuccess(currentOrderId);
            if (!string.IsNullOrEmpty(currentProductId))
            {
                PurchaseBaseInfo item = AllPurchaseList[currentProductId];   //某些意外情况AllPurchaseList找不到项 currentProductId为空时报错
            }

        }


        public void HandleMailDealMails()
        {
            LoadTempPurchaseData();
            if (string.IsNullOrEmpty(currentOrderId) || string.IsNullOrEmpty(currentProductId))
            {
                return;
            }
            List<MailData> pMails = MailBoxManager.Instance.CurrentMailDataList.FindAll(t => { return t.mailTag == MailTag.Purchase && !t.IsReceived; });
            for (int i = 0; i < pMails.Count; i++)
            {
                MailBoxManager.Instance.TryReceiveAMail(pMails[i]);
            }
        }

        public void SaveTempPurchaseData(string tempOrderId, string tempProductId)
        {

            PlayerPrefsX.SetString(User.Me.CurHero.BaseKey + "_CurrentOrderId", currentOrderId);
            PlayerPrefsX.SetString(User.Me.CurHero.BaseKey + "_CurrentProductId", currentProductId);
        }

        public void LoadTempPurchaseData()
        {
            currentOrderId = PlayerPrefsX.GetString(User.Me.CurHero.BaseKey + "_CurrentOrderId", string.Empty);
            currentProductId = PlayerPrefsX.GetString(User.Me.CurHero.BaseKey + "_CurrentProductId", string.Empty);
        }

    }

    public class SDKPaymentInfo
    {
        public string OrderID;              //订单号
        public string ProductID;            //物品ID  
        public string ProductName;          //物品名  礼包1 和 支付接口订单不符合
        public string ProductDescribe;      //物品描述  礼包1 和 支付接口订单不符合
        public int Price;                   //金额 元
    }

}
