/*
 * Builds the pet store's items from the local data rows, keyed by row ID, and sells them for pet
 * coins.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using XLua;
namespace IxdeZo.Data
{
    [Hotfix]
    [LuaCallCSharp]
    public class PetStoreManager : Singleton<PetStoreManager>
    {
        public Dictionary<int, PetStoreItemInfo> PetStoreItemList;

        public PetStoreManager()
        {
            PetStoreItemList = new Dictionary<int, PetStoreItemInfo>();
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate row ID, and also on a second call, because existing
        /// keys are kept.
        /// </summary>
        public override void InitLocalData()
        {
            MonoSingleton<LocalData>.Instance.PetStoreDataList.ForEach(t =>
            {
                PetStoreItemList.Add(t.ID, new PetStoreItemInfo(t));
            });
        }

        public void SellItem(StoreItemInfo item)
        {
            // Only when IsCostAvailable accepts the price in pet coins is the item delivered and
            // SellPetItem cast. Otherwise nothing happens here.
            bool isAccess = RewardHelper.IsCostAvailable(UsedItemType.PetCoin, item.Price, "purchase");

            if (isAccess)
            {
                item.SoldThisItem();

                MessageManager.Instance.CastEvent(MessageType.Data, "SellPetItem");
            }
        }
    }

}
