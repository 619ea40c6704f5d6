/*
 * Keeps the guild store entries keyed by ID and tracks their purchase counts in local storage and
 * on the server. PurchaseItem checks the sold-out state and the GuildGold cost before calling
 * SoldThisItem, then saves every entry. Counts reset to zero on a time event that sets
 * needRefreshCommonData, on the server's daily refresh, or on a manual refresh that
 * DailyDataManager allows. Load and LoadFromServer overwrite counts only for IDs already in the
 * dictionary, so InitLocalData must fill it first.
 */
using System;
using System.Collections.Generic;
using LitJson;
using FensaVel;
using XLua;

namespace IxdeZo.Data
{

    [Hotfix(HotfixFlag.Stateless)]
    [LuaCallCSharp(GenFlag.No)]
    public class GuildStoreManager : Singleton<GuildStoreManager>
    {
        /// <summary>
        /// Keyed by entry ID; InitLocalData clears and refills it from the config rows.
        /// </summary>
        public Dictionary<int,GuildStoreItemInfo> AllGuildStoreInfo;
        public GuildStoreManager()
        {
            AllGuildStoreInfo = new Dictionary<int, GuildStoreItemInfo>();
        }

        /// <summary>
        /// 刷新商店的钻石价格
        /// </summary>
        public int GuildRefreshPrice
        {
            get
            {
                // The diamond cost comes from CommonData's price table for the guild-store refresh
                // count that DailyDataManager holds; that count is cast to int before the lookup.
                return Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.GuildStore,(int)Singleton<DailyDataManager>.Instance.GuildStoreRefreshTime);
            }
        }

        public void PurchaseItem(GuildStoreItemInfo item)
        {
            // A sold-out entry returns before the cost check and before Save.
            if (item.IsSoldOut)
            {
                return;
            }
            if (RewardHelper.IsCostAvailable(UsedItemType.GuildGold, item.Price, "purchase"))
            {
                item.SoldThisItem();
                Singleton<MessageManager>.Instance.CastEvent("Data", null, item, "SoldGuildStoreItem");
            }
            // Save runs whether or not the cost check passed.
            Save();
        }

        public override void InitLocalData()
        {
            AllGuildStoreInfo.Clear();
            MonoSingleton<LocalData>.Instance.GuildStoreDataList.ForEach(
                (t) =>
                {
                    // Dictionary.Add throws if the config list holds the same ID twice.
                    AllGuildStoreInfo.Add(t.ID, new GuildStoreItemInfo(t));
                });
        }

        public override void InitEventListener()
        {
            // Each call adds the handlers with +=, so calling this twice registers every handler
            // twice.
            Singleton<AccountManager>.Instance.TimeRelateEvent += HandlerRefreshStore;
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += HandleOnServerMessageEvent;
            MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += ResetGuildStore;
        }

        private void HandleOnServerMessageEvent(string eventName, JsonData data)
        {
           
        }

        public void HandlerRefreshStore(JsonData json)
        {           
            // A missing key means no reset; the value must be a JSON boolean for the cast to
            // succeed.
            if (json.Contains("needRefreshCommonData"))
            {
                bool needRefreshCommonData = (bool)json["needRefreshCommonData"];
                if (needRefreshCommonData)
                {
                    ResetGuildStore();
                }
            }
        }

        private void ResetGuildStore()
        {
            foreach (var item in AllGuildStoreInfo)
            {
                // Only the counts are zeroed; rewards and prices stay as InitLocalData built them.
                item.Value.PurchaseTimes = 0;
            }
            Save();
        }

        public void RefreshStore()
        {
            // When refreshing is not allowed, nothing changes and no message appears.
            if (Singleton<DailyDataManager>.Instance.IsRefreshTimeAvailable(PurchaseTimesType.GuildStore))
            {
                ResetGuildStore();
                Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshGuildStore");
                MessageHelper.ShowShortMessage("刷新成功！");
            }
        }

        /// <summary>
        /// 存储数据
        /// </summary>
        public void Save()
        {
            List<GuildStoreSaveData> saveData = new List<GuildStoreSaveData>();
            foreach (var item in AllGuildStoreInfo)
            {
                saveData.Add(item.Value.GetSaveData());
            }
            // The same list goes to local hero storage under "GuildStoreData" and to the server.
            LocalSaveDataManager.Instance.SaveHeroData("GuildStoreData", saveData);
            Singleton<ServerDataManager>.Instance.SaveGuildStoreData(saveData);
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        public void Load()
        {
            // Reads the key that Save writes; null means nothing was saved, and the counts stay as
            // they are.
            List<GuildStoreSaveData> saveDatas = LocalSaveDataManager.Instance.LoadHeroDataList<GuildStoreSaveData>("GuildStoreData");

            if (saveDatas == null)
            {
                return;
            }

            foreach (var sData in saveDatas)
            {
                // Saved IDs that have no entry in the dictionary are skipped.
                if (AllGuildStoreInfo.ContainsKey(sData.ID))
                {
                    AllGuildStoreInfo[sData.ID].RefreshData(sData);
                }
            }
        }

        public void LoadFromServer(JsonData data)
        {
            JsonData storeData = data["guildStoreData"];


            if (storeData!=null && storeData["GuildStoreData"]!=null)
            {
                // The nested JSON is turned back into a string and parsed into a list of save
                // records.
                List<GuildStoreSaveData> saveDatas = JsonHelper.JsonToClasses<GuildStoreSaveData>(storeData["GuildStoreData"].ToString());

                foreach (var sData in saveDatas)
                {
                    if (AllGuildStoreInfo.ContainsKey(sData.ID))
                    {
                        AllGuildStoreInfo[sData.ID].RefreshData(sData);
                    }
                }
            }
        }
    }

    [Serializable]
    public class GuildStoreData
    {
        public int ID;
        /// <summary>
        /// Name of a CommonRewardType member, parsed by GuildStoreItemInfo.
        /// </summary>
        public string RewardType;
        /// <summary>
        /// Counts from 1 for GeniusFrag rewards and is used as a direct index for pets.
        /// </summary>
        public int RewardID;
        public int Value;
        public int Price;
        public int MaxPurchaseTimes;
    }

    public class GuildStoreSaveData
    {
        public int ID;
        public int CurrentPurchaseTimes;
    }
}
