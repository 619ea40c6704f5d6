/*
 * Turns a pet store row into a sellable store item. The reward object is resolved once at
 * construction. On sale it is wrapped in a CommonRewardData, granted, logged, and usually shown in
 * a popup.
 */
using System.Collections.Generic;
using UnityEngine;
using IxdeZo;
using IxdeZo.Data;

public class PetStoreItemInfo : StoreItemInfo
{
    public PetStoreItemInfo(PetStoreData data)
    {
        ID = data.ID;

        Price = data.Price;

        ThisUsedItemType = UsedItemType.PetCoin;

        RewardType = (CommonRewardType)System.Enum.Parse(typeof(CommonRewardType), data.RewardType);

        Value = data.Value;

        // Equip resolves nothing here, so Equip keeps whatever value the base class gives it.
        switch (RewardType)
        {
            case CommonRewardType.Equip:
                break;
            case CommonRewardType.GeniusFrag:
                // Genius ids start at 1, so RewardID 3 reads list index 2.
                Genius = GeniusManager.Instance.AllGeniusList[data.RewardID - 1];
                break;

            case CommonRewardType.Item:
                // The dictionary indexer throws if RewardID is not an item key.
                Item = ItemManager.Instance.AllItemDic[data.RewardID];
                break;


            case CommonRewardType.Fashion:
                Dress = FashionManager.Instance.GetFashionById(data.RewardID).GetCopy();
                break;
            case CommonRewardType.Pet:
            case CommonRewardType.PetFrag:
                // Pet and PetFrag both resolve a copy of the pet stored at index RewardID.
                Pet = PetManager.Instance.AllPetList[data.RewardID].GetCopy();
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// Builds the reward for the row's type, grants it and logs the purchase. The popup is skipped
    /// when a granted Equip or Fashion is marked IsNew.
    /// </summary>
    public override void SoldThisItem()
    {
        List<CommonRewardData> theList = new List<CommonRewardData>();
        switch (RewardType)
        {
            case CommonRewardType.Equip:
                TheItemReward = new CommonRewardData(CommonRewardType.Equip, Equip);
                break;
            case CommonRewardType.GeniusFrag:
                TheItemReward = new CommonRewardData(CommonRewardType.GeniusFrag, Genius, Value);
                break;
            case CommonRewardType.Item:
                TheItemReward = new CommonRewardData(CommonRewardType.Item, Item, Value);
                break;
            case CommonRewardType.Fashion:
                TheItemReward = new CommonRewardData(CommonRewardType.Fashion, Dress);
                break;
            case CommonRewardType.Pet:
                // A whole pet is always granted as count 1, whatever Value is. PetFrag uses Value
                // instead.
                TheItemReward = new CommonRewardData(CommonRewardType.Pet, Pet, 1);
                break;
            case CommonRewardType.PetFrag:
                TheItemReward = new CommonRewardData(CommonRewardType.PetFrag, Pet, Value);
                break;

            default:
                break;
        }
        RewardHelper.GetReward(TheItemReward);
        MonoSingleton<ServerManager>.Instance.UserBehavior("宠物商店购买", "购买了" + TheItemReward.ToString());
        theList.Add(TheItemReward);
        if (RewardType == CommonRewardType.Equip && Equip.IsNew)
            return;
        if (RewardType == CommonRewardType.Fashion && Dress.IsNew)
            return;

        IxdeZo.Data.RewardHelper.ShowCommonRewardPopup(theList);
    }
}
