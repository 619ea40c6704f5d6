/*
 * Runs a six-slot store: each refresh draws six weighted items, marks up to three of them as
 * discounted and then prices every slot. Refreshes come from a paid manual call, a server event or
 * a time-related notification. Each refresh is followed by an event for the UI and a save to local
 * hero data and to the server. Slots are keyed by ID 1 to 6 in AllStoreItemInfo, and loading
 * replaces them with saved items when any are found. The next refresh time follows fixed hours of
 * the server clock.
 */
using UnityEngine;
using System.Collections;

using System;
using System.Collections.Generic;
using DG;
using DG.Tweening;
using FensaVel;
using FensaVel.UI;

using Pathfinding.Serialization.JsonFx;
using Debug = UnityEngine.Debug;
using LitJson;
using UnityEngine.UI;
using System.Linq;

using Random = UnityEngine.Random;
using XLua;

namespace IxdeZo.Data
{
    [XLua.Hotfix(XLua.HotfixFlag.Stateless), XLua.LuaCallCSharp(XLua.GenFlag.No)] 
	public class StoreManager : Singleton<StoreManager>
    {
        /// <summary>
        /// Current stock keyed by slot ID; refreshes and loads clear and refill it.
        /// </summary>
        public Dictionary<int, StoreItemInfo> AllStoreItemInfo = new Dictionary<int, StoreItemInfo>();

        //商品控制信息
        /// <summary>
        /// 下次刷新的时间
        /// </summary>
        public DateTime NextRefreshTime
        {
            get
            {
                // Computed from the server clock on every read, so it moves forward by itself once
                // a refresh hour passes.
                return GetNextRefreshTime(ServerManager.Instance.CurrentServerTime);
            }
        }

        public TimeSpan refreshTimeSpan
        {
            get
            {
                // Always positive, because GetNextRefreshTime only returns a moment later than the
                // time it is given.
                return NextRefreshTime - ServerManager.Instance.CurrentServerTime;
            }
        }

        /// <summary>
        /// 刷新一次需要消耗的钻石
        /// </summary>
        public int CurrentRefreshPrice
        {
            get
            {
                // The price depends on the BlackStoreTimes_Num count, which RefreshStoreItemInfo
                // raises on each manual refresh.
                return Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.BlackStore,
                    (int) Singleton<DailyDataManager>.Instance.BlackStoreTimes_Num);
            }
        }
        

        //刷新神秘商店
        public void RefreshStoreItemInfo()
        {
            // The count rises before the draw, so CurrentRefreshPrice read afterwards gives the
            // price of the next refresh.
            Singleton<DailyDataManager>.Instance.BlackStoreTimes_Num++;
            GetNewStoreItem();
            //发送界面信息刷新事件
            MessageManager.Instance.CastEvent("Data", "RefreshStoreItem");
            SaveCommonStoreData();
            MessageHelper.ShowShortMessage("刷新成功！");
        }


        public override void InitEventListener()
        {
            // Both handlers lead to AutoRefresh, which does not change the refresh count, unlike
            // the manual refresh.
            ServerManager.Instance.OnServerMessageEvent += OnServerMessage;
            AccountManager.Instance.TimeRelateEvent += RefreshonTime;
        }

        //服务器信息处理
        void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName == "needRefreshStore")
            {
                AutoRefresh();
            }
        }

        public void RefreshonTime(JsonData json)
        {
            // JsonData is checked as an IDictionary so that a missing key is skipped instead of
            // read.
            if (((IDictionary)json).Contains("needRefreshStore"))
            {
                bool tmp = (bool)json["needRefreshStore"];
                if (tmp)
                {
                    AutoRefresh();
                }
            }
        }

        // 获取新的商品列表
        public void GetNewStoreItem()
        {
            if (AllStoreItemInfo == null)
            {
                AllStoreItemInfo = new Dictionary<int, StoreItemInfo>();
            }
            AllStoreItemInfo.Clear();
            // IDs 1 to 6 are assigned here, after each draw; GetDisCountID picks from exactly
            // these keys.
            for (int i = 0; i < 6; i++)
            {
                StoreItemInfo item = GetRandomStoreItem();
                item.ID = i + 1;
                AllStoreItemInfo.Add(item.ID, item);
            }
            List<int> discountIDList = GetDisCountID();

            for (int i = 0; i < discountIDList.Count; i++)
            {
                // Discount IDs are set before the pricing loop below runs over every slot.
                AllStoreItemInfo[discountIDList[i]].GetDiscountID();
            }

            //处理折扣标签
            foreach (var item in AllStoreItemInfo.Values)
            {
                item.GetItemPrice();
            }


        }
        /// <summary>
        /// 获取随机的商店物品
        /// </summary>
        /// <returns></returns>
        public StoreItemInfo GetRandomStoreItem()
        {
            //创建概率盒子
            List<RandomObject> randomGoodList = new List<RandomObject>();
            foreach (StoreItemData item in MonoSingleton<LocalData>.Instance.AllStoreRandomDataList)
            {
                // Items with weight 0 stay out of the draw.
                if (item.Weight != 0)
                {
                    RandomObject tempRandomObj = new RandomObject();
                    tempRandomObj.Id = item.ID;
                    tempRandomObj.Weight = item.Weight;
                    randomGoodList.Add(tempRandomObj);
                }
            }
            int RandomID = RandomHelper.GetRandomList<RandomObject>(randomGoodList, 1)[0].Id;
            // The drawn ID is used as a 1-based position in the same list, e.g. ID 4 reads element
            // 3, so config IDs must match their order in the list.
            StoreItemData sitem = MonoSingleton<LocalData>.Instance.AllStoreRandomDataList[RandomID - 1];

            switch ((CommonRewardType)Enum.Parse(typeof(CommonRewardType), sitem.RewardType))
            {
                case CommonRewardType.Equip:
                    UsedItemType currentUsedItemType =
                        (UsedItemType) Enum.Parse(typeof(UsedItemType), sitem.ThisUsedItemType);
                    // Equipment takes its diamond price from CreateEquipToStore rather than from
                    // the config row's Value.
                    MakeEquipInfo equipmentInfo = Singleton<EquipManager>.Instance.CreateEquipToStore();
                    return new StoreItemInfo(CommonRewardType.Equip, equipmentInfo.EquipToMake, currentUsedItemType,
                        equipmentInfo.DiamondPrice);

                case CommonRewardType.Item:
                    // Item and GeniusFrag draw the actual reward through EDRandomHelper and pass
                    // the row's Value and payment type.
                    return new StoreItemInfo(CommonRewardType.Item, EDRandomHelper.GetrandomItem(RandomType.Store),
                        sitem.Value,
                        (UsedItemType)Enum.Parse(typeof(UsedItemType), sitem.ThisUsedItemType));

                case CommonRewardType.GeniusFrag:
                    return new StoreItemInfo(CommonRewardType.GeniusFrag,
                        EDRandomHelper.GetRandomGeniusFrag(RandomType.Store), sitem.Value,
                        (UsedItemType)Enum.Parse(typeof(UsedItemType), sitem.ThisUsedItemType));
            }


            // Any other RewardType yields a default StoreItemInfo.
            return new StoreItemInfo();
        }
        /// <summary>
        /// 购买神秘物品的方法
        /// </summary>
        /// <param name="item"></param>
        public void PurchaseItem(StoreItemInfo item)
        {
            item.SoldThisItem();
            Singleton<MessageManager>.Instance.CastEvent("Data", null, item, "SoldStoreItem");
            // The stock is saved after every purchase, so the sold state is written locally and to
            // the server.
            SaveCommonStoreData();
        }

        public override void InitNewHeroData()
        {
            GetNewStoreItem();          
        }

        /// <summary>
        /// Saves only to local hero data and hands the list back through outSaveList instead of
        /// sending it to the server.
        /// </summary>
        public void SaveCommonStoreData(out List<NormalStoreItemSaveData> outSaveList)
        {
            List<NormalStoreItemSaveData> tempList = new List<NormalStoreItemSaveData>();

            foreach (var item in AllStoreItemInfo.Values)
            {
                tempList.Add(item.GetStoreItemData());
            }
            LocalSaveDataManager.Instance.SaveHeroData("_StoreList", tempList);
            outSaveList = tempList;
        }

        public void SaveCommonStoreData()
        {
            List<NormalStoreItemSaveData> tempList = new List<NormalStoreItemSaveData>();

            foreach (var item in AllStoreItemInfo.Values)
            {
                tempList.Add(item.GetStoreItemData());
            }
            LocalSaveDataManager.Instance.SaveHeroData("_StoreList", tempList);
            Singleton<ServerDataManager>.Instance.SaveCommonStoreData(tempList);
        }



        public void LoadCommonSotreData()
        {
            // A fresh stock is drawn first and kept if no local save exists; a saved list replaces
            // it entirely.
            GetNewStoreItem();
            List<NormalStoreItemSaveData> dataList = LocalSaveDataManager.Instance.LoadHeroDataList<NormalStoreItemSaveData>("_StoreList");
            if (dataList != null)
            {
                AllStoreItemInfo.Clear();
                foreach (NormalStoreItemSaveData data in dataList)
                {
                    StoreItemInfo info = new StoreItemInfo(data);
                    AllStoreItemInfo.Add(info.ID, info);
                }
            }
        }

        public void LoadStoreServerData(JsonData data)
        {
            JsonData jsonStoreData = data["commonStoreData"];
            List<NormalStoreItemSaveData> dataList = JsonHelper.JsonToClasses<NormalStoreItemSaveData>(jsonStoreData["StoreItemData"].ToString());

            AllStoreItemInfo.Clear();
            // The saved items replace the stock as they are; each one's ID becomes its key.
            foreach (NormalStoreItemSaveData saveData in dataList)
            {
                StoreItemInfo info = new StoreItemInfo(saveData);
                AllStoreItemInfo.Add(info.ID, info);
            }
        }



        /// <summary>
        /// 获取当前商品列表中的所有打折商品的ID
        /// </summary>
        /// <returns></returns>
        public List<int> GetDisCountID()
        {
            //用6代表6个商品，来生成一个ID数组
            List<int> RandomBox = new List<int> { 1, 2, 3, 4, 5, 6 };
            List<int> itemList = new List<int>();
            // Each pass takes one remaining slot at random, discounts it with a 30% chance (a roll
            // of 0 to 29 out of 0 to 99), and then removes it. The loop ends after three discounts
            // or once all six slots are tried, so the result holds 0 to 3 distinct IDs.
            while (RandomBox.Count > 0 && itemList.Count < 3)
            {
                //随机抽取数组中的一个ID
                int RandomIndex = UnityEngine.Random.Range(0, RandomBox.Count);
                //掷骰子进行概率判断
                int rate = UnityEngine.Random.Range(0, 100);
                int tempIndex = RandomBox[RandomIndex];
                if (rate < 30)
                {
                    itemList.Add(tempIndex);
                }
                //确定完成后，将ID移除数组
                RandomBox.Remove(tempIndex);
            }
            return itemList;
        }


        /// <summary>
        /// 根据时间判断是否进行强制刷新
        /// </summary>
        public void AutoRefresh()
        {
            // Same as the manual refresh, but without raising the refresh count or showing a
            // message.
            GetNewStoreItem();
            MessageManager.Instance.CastEvent("Data", "RefreshStoreItem");
            SaveCommonStoreData();
        }


        /// <summary>
        /// 0-9,9-12,12-18,18-次日9
        /// </summary>
        public DateTime GetNextRefreshTime(DateTime time)
        {
            DateTime tempCurrentTime = new DateTime();
            // Refresh hours are 9, 12 and 18; e.g. 13:45 gives 18:00 the same day.
            if (time.Hour < 9)
            {
                tempCurrentTime = new DateTime(time.Year, time.Month, time.Day, 9, 0, 0);
            }
            else if (time.Hour >= 9 && time.Hour < 12)
            {
                tempCurrentTime = new DateTime(time.Year, time.Month, time.Day, 12, 0, 0);
            }
            else if (time.Hour >= 12 && time.Hour < 18)
            {
                tempCurrentTime = new DateTime(time.Year, time.Month, time.Day, 18, 0, 0);
            }
            else
            {
                // From 18:00 on, the next refresh is 9:00 the following day; AddDays carries month
                // and year ends over.
                DateTime tomorrow = time.AddDays(1);
                tempCurrentTime = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, 9, 0, 0);
            }
            return tempCurrentTime;
        }
    }

}
