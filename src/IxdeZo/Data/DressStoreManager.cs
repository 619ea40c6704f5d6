/*
 * Keeps a six-slot fashion shop whose contents are rerolled from FashionManager every seven days
 * of server time, or early for diamonds. Each reroll rebuilds the StoreItemInfo entries in
 * AllDressItemDic and casts a RefreshFashion event. Save then writes the slots to local storage
 * and to the server together with LastRefreshTime. On load, random slots are generated first and
 * are replaced wholesale by any non-empty saved list, local or server. The TimeRelateEvent handler
 * takes the server's refresh stamp and runs a timed reroll once NextFreshTime has passed.
 */
using LitJson;
using UnityEngine;
using System;
using System.Collections.Generic;
using FensaVel;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix]
    [LuaCallCSharp]
    public class DressStoreManager : Singleton<DressStoreManager>
    {

        /// <summary>
        /// Rerolls fill keys 1 to 6, one per FashionPos value; loaded entries are instead keyed by
        /// the ID each saved entry carries.
        /// </summary>
        public Dictionary<int, StoreItemInfo> AllDressItemDic=new Dictionary<int, StoreItemInfo>();

        public DateTime LastRefreshTime { get; private set; }

        public TimeSpan RefreshTimeSpan
        {
            // Goes negative once the seven-day window has passed and no timed reroll has run yet.
            get { return NextFreshTime - ServerManager.Instance.CurrentServerTime; }
        }

        public DateTime NextFreshTime
        {
            // Example: a refresh at day 0, 09:00 server time makes the next one due at day 7,
            // 09:00.
            get { return LastRefreshTime.AddDays(7); }
        }

        public int RefreshDressStorePrice
        {
            // The price comes from CommonData, looked up by the DressStoreRefreshTime count that
            // DailyDataManager keeps, cast to int.
            get { return CommonData.Instance.GetTimesDiamondPrice(PurchaseTimesType.DressStore, (int) DailyDataManager.Instance.DressStoreRefreshTime); }
        }

        public override void InitNewHeroData()
        {
            // The stamp is set here and again inside RefreshDressItem, which also saves the first
            // roll.
            LastRefreshTime = ServerManager.Instance.CurrentServerTime;

            RefreshDressItem();
        }

       
        public void ReSetHeroData()
        {
            // Rerolls the slots without touching LastRefreshTime and without saving.
            GoRefreshDressItem();
        }

        public override void InitEventListener()
        {
            AccountManager.Instance.TimeRelateEvent += HandleTimeRelateEvent;
        }

        void HandleTimeRelateEvent(JsonData data)
        {
            // An empty value leaves LastRefreshTime as it was, so the due check below runs against
            // the in-memory stamp.
            string refreshTimeStr = data["DressLastRefreshTime"].ToString();
            if (!String.IsNullOrEmpty(refreshTimeStr))
            {
                LastRefreshTime = DateTime.Parse(refreshTimeStr);
                
            }
            // A due refresh restamps LastRefreshTime to now and saves, so the next window starts
            // from this moment rather than from the old due time.
            if (NextFreshTime<=ServerManager.Instance.CurrentServerTime)
            {
                RefreshDressItem();
            }
        }

        public void RefreshDressStoreByDiamond()
        {
            // The shop is rerolled and saved only when the diamond cost check passes.
            // LastRefreshTime is not reset, so the weekly timer keeps its schedule.
            if (RewardHelper.IsCostAvailable(UsedItemType.Diamond,RefreshDressStorePrice,"purchase"))
            {
                GoRefreshDressItem();
                Save();

            }
        }

        public void BuyFashion(StoreItemInfo item)
        {
            // If the cost check fails the item stays unsold, but the BuyFashion event is still
            // cast and the shop is still saved.
            if (RewardHelper.IsCostAvailable(UsedItemType.Fashion,item.Price, "purchase"))
            {
                item.SoldThisItem();
            }
            MessageManager.Instance.CastEvent("Data", "BuyFashion");
            Save();
        }

        private void GoRefreshDressItem()
        {
            for (int i = 1; i < 7; i++)
            {
                AllDressItemDic[i] = new StoreItemInfo();
            }
            for (int i = 1; i < 7; i++)
            {
                var tmpInfo=Singleton<FashionManager>.Instance.GetRandomFashionInfo((FashionPos) i);
                // Each slot gets a copy of the random FashionInfo, then its ID is set to the slot
                // key and its price is computed.
                AllDressItemDic[i] = new StoreItemInfo(CommonRewardType.Fashion, tmpInfo.GetCopy());
                AllDressItemDic[i].ID = i;
                AllDressItemDic[i].GetItemPrice();
            }
            MessageManager.Instance.CastEvent("Data", "RefreshFashion");
        }

        public void RefreshDressItem()
        {
            // The stamp is set first so that Save below sends the new LastRefreshTime to the
            // server.
            LastRefreshTime = ServerManager.Instance.CurrentServerTime;

            //刷新数据
            GoRefreshDressItem();

            //缓存
            Save();
        }

        public void Save()
        {
            List<NormalStoreItemSaveData> _allNormalItemList = new List<NormalStoreItemSaveData>();
            foreach (var subItem in AllDressItemDic.Values)
            {
                _allNormalItemList.Add(subItem.GetStoreItemData());
            }
            SerializeSingleton<LocalSaveDataManager>.Instance.SaveHeroData("_FashionStoreList",  _allNormalItemList);
            // The refresh stamp travels as LastRefreshTime.ToString() and is read back with
            // DateTime.Parse by the server load and by the TimeRelateEvent handler.
            ServerDataManager.Instance.SaveDressStoreData(_allNormalItemList, LastRefreshTime.ToString());
            
               
        }

        public void LoadDressStoreData()
        {
            // Random slots are generated first so the shop is filled even when nothing was saved
            // locally.
            for (int i = 1; i < 7; i++)
            {
                FashionInfo tmpInfo = Singleton<FashionManager>.Instance.GetRandomFashionInfo((FashionPos) i);
                AllDressItemDic[i] = new StoreItemInfo(CommonRewardType.Fashion, tmpInfo.GetCopy());
                AllDressItemDic[i].ID = i;
                AllDressItemDic[i].GetItemPrice();
                
            }

            List<NormalStoreItemSaveData> transList =
                SerializeSingleton<LocalSaveDataManager>.Instance.LoadHeroDataList<NormalStoreItemSaveData>("_FashionStoreList");
            if (transList!=null && transList.Count>0)
            {
                // A non-empty saved list replaces every random slot; Dictionary.Add throws if two
                // saved entries share an ID.
                AllDressItemDic.Clear();
                foreach (var subData in transList)
                {
                    StoreItemInfo tmpItem=new StoreItemInfo(subData);
                    AllDressItemDic.Add(tmpItem.ID, tmpItem);
                }
            }

        }

        public void LoadDressStoreDataFromServer(JsonData data)
        {
            for (int i = 1; i < 7; i++)
            {
                FashionInfo tmpInfo = Singleton<FashionManager>.Instance.GetRandomFashionInfo((FashionPos)i);
                AllDressItemDic[i] = new StoreItemInfo(CommonRewardType.Fashion, tmpInfo.GetCopy());
                AllDressItemDic[i].ID = i;
                AllDressItemDic[i].GetItemPrice();
                
            }
            // Expects data.dressStoreData.DressStoreData to hold the saved list as a JSON string,
            // which is rebuilt the same way as in the local load.
            JsonData trasnData = data["dressStoreData"];
            var transList=JsonHelper.JsonToClasses<NormalStoreItemSaveData>(trasnData["DressStoreData"].ToString());
            if (transList!=null && transList.Count>0)
            {
                AllDressItemDic.Clear();
                foreach (var subData in transList)
                {
                    StoreItemInfo tmpItem = new StoreItemInfo(subData);
                    AllDressItemDic.Add(tmpItem.ID, tmpItem);
                }
            }
            
            // The stamp is optional; when it is missing or empty, LastRefreshTime keeps its
            // earlier value.
            if (trasnData.Contains("LastRefreshTime"))
            {
                string refreshTimeStr = trasnData["LastRefreshTime"].ToString();
                if (!String.IsNullOrEmpty(refreshTimeStr))
                {
                    LastRefreshTime = DateTime.Parse(refreshTimeStr);
                }
            }
        }
    }
}
