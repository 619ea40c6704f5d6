/*
 * Wraps one guild store entry built from a GuildStoreData row and counts its purchases against a
 * per-entry cap. The constructor looks up the reward object from the matching manager, based on
 * the reward type. SoldThisItem grants the reward, raises the count and shows a popup. GetSaveData
 * and RefreshData carry only the ID and the purchase count to and from save records.
 */
using System;

using IxdeZo.Data;

public class GuildStoreItemInfo : StoreItemInfo
{
	/// <summary>
	/// Purchases in the current period. GuildStoreManager resets this to 0 and restores it from
	/// save data through RefreshData.
	/// </summary>
	public int PurchaseTimes;

	public int MaxPurchaseTimes
	{
		get;
		private set;
	}

	public GuildStoreItemInfo(GuildStoreData data)
	{
		this.ID = data.ID;
		this.Price = data.Price;
		// Every guild entry gets this currency type; it is not read from the data row.
		this.ThisUsedItemType = UsedItemType.PetCoin;
		// Enum.Parse throws if the row's RewardType string names no CommonRewardType member.
		this.RewardType = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType);
		this.Value = data.Value;
		this.MaxPurchaseTimes = data.MaxPurchaseTimes;
		switch (this.RewardType)
		{
		// Equip entries resolve no reward object in this constructor.
		case CommonRewardType.Equip:
			break;
		case CommonRewardType.GeniusFrag:
			// The genius list is indexed from 0 while RewardID counts from 1, so RewardID 3 reads
			// element 2.
			this.Genius = Singleton<GeniusManager>.Instance.AllGeniusList[data.RewardID - 1];
			break;
		case CommonRewardType.Item:
			this.Item = Singleton<ItemManager>.Instance.AllItemDic[data.RewardID];
			break;
		case CommonRewardType.Fashion:
			this.Dress = Singleton<FashionManager>.Instance.GetFashionById(data.RewardID).GetCopy();
			break;
		case CommonRewardType.PetFrag:
		case CommonRewardType.Pet:
			this.Pet = Singleton<PetManager>.Instance.AllPetList[data.RewardID].GetCopy();
			break;
		}
	}

	public override bool IsSoldOut
	{
		get
		{
			// With MaxPurchaseTimes 0 the entry is sold out from the start; with 3 it sells out
			// after the third purchase.
			return this.PurchaseTimes >= this.MaxPurchaseTimes;
		}
	}

	public override void SoldThisItem()
	{
		var list = new System.Collections.Generic.List<CommonRewardData>();
		switch (this.RewardType)
		{
		case CommonRewardType.Equip:
			this.TheItemReward = new CommonRewardData(CommonRewardType.Equip, this.Equip);
			break;
		case CommonRewardType.GeniusFrag:
			this.TheItemReward = new CommonRewardData(CommonRewardType.GeniusFrag, this.Genius, this.Value);
			break;
		case CommonRewardType.Item:
			this.TheItemReward = new CommonRewardData(CommonRewardType.Item, this.Item, this.Value);
			break;
		case CommonRewardType.Fashion:
			this.TheItemReward = new CommonRewardData(CommonRewardType.Fashion, this.Dress);
			break;
		case CommonRewardType.Pet:
			this.TheItemReward = new CommonRewardData(CommonRewardType.Pet, this.Pet, 1);
			break;
		case CommonRewardType.PetFrag:
			this.TheItemReward = new CommonRewardData(CommonRewardType.PetFrag, this.Pet, this.Value);
			break;
		}
		RewardHelper.GetReward(this.TheItemReward);
		// The count rises only after GetReward returns, so an exception there leaves it unchanged.
		this.PurchaseTimes++;
		list.Add(this.TheItemReward);
		// New equipment or a new fashion skips the common popup; every other reward shows it.
		if (this.RewardType == CommonRewardType.Equip && this.Equip.IsNew)
		{
			return;
		}
		if (this.RewardType == CommonRewardType.Fashion && this.Dress.IsNew)
		{
			return;
		}
		RewardHelper.ShowCommonRewardPopup(list, 0f, 0f);
	}

	public GuildStoreSaveData GetSaveData()
	{
		return new GuildStoreSaveData
		{
			ID = this.ID,
			CurrentPurchaseTimes = this.PurchaseTimes
		};
	}

	public void RefreshData(GuildStoreSaveData data)
	{
		// Only the count is copied; the ID is not compared, so callers must pick the entry by ID
		// first.
		this.PurchaseTimes = data.CurrentPurchaseTimes;
	}
}
