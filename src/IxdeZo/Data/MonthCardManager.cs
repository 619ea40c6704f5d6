/*
 * Tracks whether the player holds a month card or an ultra card, sells both through the payment
 * manager and claims their daily rewards. InitLocalData builds the two purchase infos, registers
 * them in SDKPayMentManager by product ID and fills the fixed daily reward lists. Each login or
 * refresh event then overwrites the flags, purchase counts and end date from the server's
 * userCardInfo, writing into those purchase infos, so InitLocalData must run first. Claiming is a
 * round trip: a StartGetToday method sends a tagged request, and OnServerMessage routes the reply
 * by that tag to the matching reward handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IxdeZo.UI;
using LitJson;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix]
    [LuaCallCSharp]
    public class MonthCardManager : Singleton<MonthCardManager>
    {
        bool isMonthCardUser;

        public bool IsMonthCardUser
        {
            get
            {
                return isMonthCardUser;
            }
            set
            {
                isMonthCardUser = value;
            }
        }

        bool isUltraCardUser;

        public bool IsUltraCardUser
        {
            get
            {
                return isUltraCardUser;
            }
            set
            {
                isUltraCardUser = value;
            }
        }

        /// <summary>
        /// Set true by a successful claim, overwritten by each login or refresh event, and cleared
        /// when that event carries needRefreshCommonData true.
        /// </summary>
        public bool HasTodayMonthCardGet;

        public bool HasTodayUltraCardGet;

        /// <summary>
        /// Written only when the refresh payload has an isCardOpen key; otherwise it keeps its
        /// previous value, which starts as false.
        /// </summary>
        public bool IsCardOpen;

        public DateTime MonthCardEndDate;

        /// <summary>
        /// The ultra card takes precedence, so a player flagged as both reports UltraCard, and only
        /// a player with neither flag is Normal.
        /// </summary>
        public PrivilegeType CurrentUserType
        {
            get
            {
                if (IsUltraCardUser)
                {
                    return PrivilegeType.UltraCard;
                }
                if (IsMonthCardUser)
                {
                    return PrivilegeType.MonthCard;
                }
                return PrivilegeType.Normal;
            }
        }

        //#月卡礼包

        public List<CommonRewardData> MonthCardDailyReawrd = new List<CommonRewardData>();

        //#至尊卡礼包

        public List<CommonRewardData> UltraCardDailyReward = new List<CommonRewardData>();

        public CardPurchaseInfo MonthCardPurchaseInfo;

        public CardPurchaseInfo UltraCardPurchaseInfo;

        /// <summary>
        /// Each call adds another subscription, so it must run once or every server reply and
        /// refresh event is handled several times.
        /// </summary>
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent+=OnServerMessage;
            Singleton<AccountManager>.Instance.TimeRelateEvent+=HandleLoginOrRefreshEvent;
        }

        public override void InitNewHeroData()
        {
            IsMonthCardUser=false;
            IsUltraCardUser=false;
        }

        public override void InitLocalData()
        {
            MonthCardPurchaseInfo=new CardPurchaseInfo();
            // LocalData must hold a compensation entry with this ID; if Find returns null, reading
            // ProductId throws and neither product is registered.
            MonthCardPurchaseInfo.ProductID=MonoSingleton<LocalData>.Instance.CompensateData.Find(t=>t.CompensateId=="月卡补偿").ProductId;
            MonthCardPurchaseInfo.Price=30;
            MonthCardPurchaseInfo.RewardDiamond=300;
            MonthCardPurchaseInfo.PurchaseType="MonthCard";
            MonthCardPurchaseInfo.ProductName="月卡";
            MonthCardPurchaseInfo.ProductDescribe="获得月卡特权及赠品";
            // After a successful purchase the product info is broadcast on the "Data" channel
            // under "purchaseMonthCard", for other listeners to apply the card.
            MonthCardPurchaseInfo.PurchaseSuccessCallBack=new PurchaseManager.PurchaseCallBackHandler(()=>{
                Singleton<MessageManager>.Instance.CastEvent("Data",null,MonthCardPurchaseInfo,"purchaseMonthCard");
            });

            UltraCardPurchaseInfo=new CardPurchaseInfo();
            UltraCardPurchaseInfo.ProductID=MonoSingleton<LocalData>.Instance.CompensateData.Find(t=>t.CompensateId=="至尊卡补偿").ProductId;
            UltraCardPurchaseInfo.Price=88;
            UltraCardPurchaseInfo.RewardDiamond=880;
            UltraCardPurchaseInfo.PurchaseType="UltraCard";
            UltraCardPurchaseInfo.ProductName="至尊卡";
            UltraCardPurchaseInfo.ProductDescribe="获得至尊卡特权及赠品";
            UltraCardPurchaseInfo.PurchaseSuccessCallBack=new PurchaseManager.PurchaseCallBackHandler(()=>{
                Singleton<MessageManager>.Instance.CastEvent("Data",null,UltraCardPurchaseInfo,"purchaseUltraCard");
            });

            //月卡每日礼包
            MonthCardDailyReawrd.Add(new CommonRewardData(CommonRewardType.Diamond,100));
            // The reward lists are appended to, not replaced, so a second InitLocalData call would
            // double every daily reward.
            MonthCardDailyReawrd.Add(new CommonRewardData(CommonRewardType.Honour,500));

            //至尊卡每日礼包
            UltraCardDailyReward.Add(new CommonRewardData(CommonRewardType.Diamond,100));
            UltraCardDailyReward.Add(new CommonRewardData(CommonRewardType.Honour,500));
            UltraCardDailyReward.Add(new CommonRewardData(CommonRewardType.Melten,2000));
            // Item key 1 must already be loaded in ItemManager, or the indexer throws before
            // either product is registered.
            var tempItem=Singleton<ItemManager>.Instance.AllItemDic[1];
            UltraCardDailyReward.Add(new CommonRewardData(CommonRewardType.Item,tempItem,1));

            // Dictionary.Add throws on an existing key, so the two product IDs must differ and
            // must not already be registered.
            Singleton<SDKPayMentManager>.Instance.AllPurchaseList.Add(MonthCardPurchaseInfo.ProductID,MonthCardPurchaseInfo);
            Singleton<SDKPayMentManager>.Instance.AllPurchaseList.Add(UltraCardPurchaseInfo.ProductID,UltraCardPurchaseInfo);    
        }

        public void HandleLoginOrRefreshEvent(JsonData data)
        {
            // Every field read below must be present in userCardInfo. Values go through ToString,
            // so bool.Parse accepts "true" or "false" in any case and int.Parse needs a plain
            // integer.
            JsonData jsonData=data["userCardInfo"];

            IsMonthCardUser=bool.Parse(jsonData["isMonthCardUser"].ToString());
            IsUltraCardUser=bool.Parse(jsonData["isUltraCardUser"].ToString());
            HasTodayMonthCardGet=bool.Parse(jsonData["hasTodayMonthCardGet"].ToString());
            HasTodayUltraCardGet=bool.Parse(jsonData["hasTodayUltraCardGet"].ToString());
            MonthCardPurchaseInfo.PurchaseTimes=int.Parse(jsonData["monthCardPurchaseTime"].ToString());
            UltraCardPurchaseInfo.PurchaseTimes=int.Parse(jsonData["ultraCardPurchaseTime"].ToString());

            // isCardOpen sits at the top level of the payload, not inside userCardInfo. Only
            // iPhone builds use the server value; every other platform sets true whenever the key
            // is present.
            if(((IDictionary)data).Contains("isCardOpen"))
            {
                if(Application.platform==RuntimePlatform.IPhonePlayer)
                {
                    IsCardOpen=bool.Parse(data["isCardOpen"].ToString());
                }
                else
                {
                    IsCardOpen=true;
                }
            }

            // An empty string keeps the previous end date; otherwise DateTime.Parse needs a format
            // the current culture accepts.
            string endDateStr=jsonData["monthCardEndDate"].ToString();
            if(!string.IsNullOrEmpty(endDateStr))
            {
                MonthCardEndDate=DateTime.Parse(endDateStr);
            }

            // Checked last so it overrides the claim flags parsed above: a payload with
            // hasTodayMonthCardGet true and needRefreshCommonData true leaves that flag false. The
            // cast needs a JSON boolean, not a string.
            if(((IDictionary)data).Contains("needRefreshCommonData"))
            {
                bool needRefreshCommonData=(bool)data["needRefreshCommonData"];

                if(needRefreshCommonData)
                {
                    HasTodayMonthCardGet=false;
                    HasTodayUltraCardGet=false;
                }
            }
        }

        public void StartPurchaseMonthCard()
        {
            Singleton<SDKPayMentManager>.Instance.StartPurchase(MonthCardPurchaseInfo);
        }

        /// <summary>
        /// Only sends the request for the current hero; the outcome arrives later through
        /// OnServerMessage under the "receiveMonthCard" tag.
        /// </summary>
        public void StartGetTodayMonthCard()
        {
            JsonData sendData=new JsonData();
            sendData["HeroUUID"]=User.Me.CurHero.HeroUUID;

            MonoSingleton<ServerManager>.Instance.Send("receiveMonthCard",sendData,"receiveMonthCard");
        }

        public void StartGetTodayUltraCard()
        {
            JsonData sendData=new JsonData();
            sendData["HeroUUID"]=User.Me.CurHero.HeroUUID;

            MonoSingleton<ServerManager>.Instance.Send("receiveUltraCard",sendData,"receiveUltraCard");
        }

        /// <summary>
        /// On success it grants the rewards, passes them with a label to RewardFigureOut, marks
        /// today as claimed, shows the popup and casts "getMonthCard". On failure it shows the
        /// server's error text and leaves the claim flag unchanged.
        /// </summary>
        public void GetTodayMonthCardReward(JsonData data)
        {
            bool isSuccess=bool.Parse(data["isSuccess"].ToString());

            if(isSuccess)
            {
                RewardHelper.GetReward(MonthCardDailyReawrd);

                RewardHelper.RewardFigureOut("月卡奖励",MonthCardDailyReawrd);

                HasTodayMonthCardGet=true;

                RewardHelper.ShowCommonRewardPopup(MonthCardDailyReawrd);

                Singleton<MessageManager>.Instance.CastEvent("Data","getMonthCard");
            }
            else
            {
                MessageHelper.ShowShortMessage(data["error"].ToString());
            }
        }

        public void GetTodayUltraCardReward(JsonData data)
        {
            bool isSuccess=bool.Parse(data["isSuccess"].ToString());

            if(isSuccess)
            {
                RewardHelper.GetReward(UltraCardDailyReward);

                RewardHelper.RewardFigureOut("至尊卡奖励",UltraCardDailyReward);

                HasTodayUltraCardGet=true;

                RewardHelper.ShowCommonRewardPopup(UltraCardDailyReward);
                Singleton<MessageManager>.Instance.CastEvent("Data","getUltraCard");
            }
            else
            {
                MessageHelper.ShowShortMessage(data["error"].ToString());
            }
        }

        public void StartPurchaseUltraCard()
        {
            Singleton<SDKPayMentManager>.Instance.StartPurchase(UltraCardPurchaseInfo);
        }

        /// <summary>
        /// The two tags match the ones passed to Send and are checked independently; any other
        /// event name is ignored.
        /// </summary>
        void OnServerMessage(string eventName,JsonData data)
        {
            if(eventName=="receiveMonthCard")
            {
                GetTodayMonthCardReward(data);
            }
            if(eventName=="receiveUltraCard")
            {
                GetTodayUltraCardReward(data);
            }
        }
    }
}
