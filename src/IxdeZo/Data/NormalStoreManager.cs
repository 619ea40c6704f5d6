/*
 * Defines a store entry, its config row and its save record. StoreItemInfo holds one reward object
 * chosen by RewardType, a price and a currency, a sold-out flag and an optional discount.
 * GetItemPrice derives the price from the reward's own prices times Value, then applies Discount.
 * SoldThisItem builds a CommonRewardData, grants it and marks the entry sold. GetStoreItemData and
 * the save-data constructor convert to and from NormalStoreItemSaveData, which stores the reward
 * as an ID in storeItemId, except equipment, which is saved whole in eSaveData.
 */
using System;
using System.Collections.Generic;
using IxdeZo.Data;
using LitJson;
using UnityEngine;

namespace IxdeZo.Data {

    /// <summary>
    /// 存储在本地的信息的类
    /// </summary>
    [Serializable]
    public class NormalStoreItemSaveData
    {
        /// <summary>
        /// Reward quantity, saved from Value.
        /// </summary>
        public int Num;
        /// <summary>
        /// Names of enum members, written with ToString and read back with Enum.Parse.
        /// </summary>
        public string ThisUsedItemType;
        public int ID;
        public int Price;
        public string TheItemRewardType;
        public bool IsSoldOut;
        public float DiscountNum;          //折扣信息
        public string DiscountLabel;       //折扣Label信息
        /// <summary>
        /// ID of the reward in its manager; -1 for equipment.
        /// </summary>
        public int storeItemId;
        /// <summary>
        /// Holds a blank EquipSaveData for rewards that are not equipment.
        /// </summary>
        public EquipSaveData eSaveData;
    }

    [Serializable]
    public class StoreItemData
    {
        public int ID;
        public string RewardType;
        public int Value;
        public string ThisUsedItemType;
        public int Weight;
    }

    public class StoreItemInfo
    {
        public int ID;
        public EquipInfo Equip;
        public ItemInfo Item;
        public GeniusInfo Genius;
        public FashionInfo Dress;
        public PetInfo Pet;
        /// <summary>
        /// Reward quantity; the equipment and fashion constructors fix it at 1.
        /// </summary>
        public int Value;
        /// <summary>
        /// Stays null until SoldThisItem assigns it; GetTheItem grants whatever it holds.
        /// </summary>
        public CommonRewardData TheItemReward;
        

        public StoreItemInfo()
        {

        }

        /// <summary>
        /// 构造装备类商品
        /// </summary>
        public StoreItemInfo(CommonRewardType type,EquipInfo equip,UsedItemType usedType,int price)
        {
            // Only this constructor sets Price; the item, genius and fashion constructors leave it
            // at 0 until GetItemPrice runs.
            RewardType = type;
            Equip = equip;
            Value = 1;
            ThisUsedItemType = usedType;
            Price = price;

        }

        /// <summary>
        /// 构造物品类商品
        /// </summary>
        public StoreItemInfo(CommonRewardType type, ItemInfo item, int value, UsedItemType usedType)
        {
            RewardType = type;
            Item = item;
            Value = value;
            ThisUsedItemType = usedType;
        }

        public StoreItemInfo(CommonRewardType type, GeniusInfo genius, int value, UsedItemType usedType)
        {
            RewardType = type;
            Genius = genius;
            Value = value;
            ThisUsedItemType = usedType;
        }

        public StoreItemInfo(CommonRewardType type, FashionInfo fashion)
        {
            RewardType = type;
            Dress = fashion;
            Value = 1;
            // Fashion entries always use the Fashion currency type.
            ThisUsedItemType = UsedItemType.Fashion;
        }

        /// <summary>
        /// 存档用的构造方法
        /// </summary>
        public StoreItemInfo(NormalStoreItemSaveData sData)
        {
            ID = sData.ID;
            Value = sData.Num;
            Price = sData.Price;
            // Enum.Parse throws on a saved name that matches no member.
            ThisUsedItemType = (UsedItemType)Enum.Parse(typeof(UsedItemType), sData.ThisUsedItemType);
            RewardType = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), sData.TheItemRewardType);
            IsSoldOut = sData.IsSoldOut;
            Discount = sData.DiscountNum;
            DiscountLable = sData.DiscountLabel;

            switch (RewardType)
            {
                case CommonRewardType.Equip:
                    // Equipment is rebuilt from its saved state for the current hero, not looked
                    // up by ID.
                    Equip = new EquipInfo(sData.eSaveData, User.Me.CurHero);
                    break;
                case CommonRewardType.GeniusFrag:
                    // GetStoreItemData saves Genius.Id as it is, so Id 5 is saved as 5 and read
                    // back from element 4.
                    Genius = Singleton<GeniusManager>.Instance.AllGeniusList[sData.storeItemId - 1];
                    break;
                case CommonRewardType.Item:
                    Item = Singleton<ItemManager>.Instance.AllItemDic[sData.storeItemId];
                    break;
                case CommonRewardType.Fashion:
                    Dress = Singleton<FashionManager>.Instance.GetFashionById(sData.storeItemId).GetCopy();
                    break;
                case CommonRewardType.PetFrag:
                case CommonRewardType.Pet:
                    Pet = Singleton<PetManager>.Instance.AllPetList[sData.storeItemId].GetCopy();
                    break;
            }
        }
        
        /// <summary>
        /// 出售的商品类型
        /// </summary>
        public CommonRewardType RewardType { get; set; }

        public virtual bool IsSoldOut { get; set; }
        public bool IsDiscount {
            get{
                // Any positive Discount counts as a discount; 0 means none.
                return Discount>0;
            }
        
        }
        public float  Discount { get; set; }

        public string  DiscountLable { get; set; }
        
        /// <summary>
        /// 随机获取折扣
        /// </summary>
        public void GetDiscountID() {
            List<DisCountRandomClass> discountDataList= MonoSingleton<LocalData>.Instance.StoreDiscountDataList;
            // Asks RandomHelper for one entry and takes element 0; the discount value and its
            // label come from the same entry.
            DisCountRandomClass thediscount = RandomHelper.GetRandomList(discountDataList, 1)[0];     
            Discount=thediscount.DiscountNum;

            DiscountLable = thediscount.DiscountLabel;
                    }
        
        /// <summary>
        /// 购买货币类型
        /// </summary>
        public UsedItemType ThisUsedItemType { get; set; }

        /// <summary>
        /// 实际购买价格
        /// </summary>
        public int Price { get; set; }

        /// <summary>
        /// 获得这个物品
        /// </summary>
        public void GetTheItem()
        {
            RewardHelper.GetReward(TheItemReward);
        }
        //计算价格
        public void GetItemPrice() {
            
            // Only GeniusFrag, Item and Fashion get a computed base price; Equip, Pet and PetFrag
            // keep their current Price.
            switch (RewardType)
            {
                case CommonRewardType.Equip:
                    break;
                case CommonRewardType.GeniusFrag:

                    //天赋碎片有金币和钻石两种购买方式
                    if (ThisUsedItemType == UsedItemType.Diamond)
                    {
                        // Price scales with quantity: a DiamondPrice of 20 and a Value of 3 give
                        // 60.
                        Price = Genius.DiamondPrice*Value;
                    }
                    else if (ThisUsedItemType == UsedItemType.Gold) {
                        Price = Genius.GoldPrice*Value;
                    }
                    
                    break;
                case CommonRewardType.Item:
                    //物品碎片有金币和钻石两种购买方式

                    if (ThisUsedItemType == UsedItemType.Diamond)
                    {
                        Price = Item.DiamondPrice*Value;
                    }
                    else if (ThisUsedItemType == UsedItemType.Gold)
                    {
                        Price = Item.GoldPrice*Value;
                    }

                    break;
				
                // Fashion uses the fashion's own price and ignores Value and the currency type.
                case CommonRewardType.Fashion:
                    //时装
                    Price = Dress.Price;
                    break;
            }


            // The discount multiplies the current price and the int cast truncates the result:
            // Price 60 with Discount 0.85 gives 51.
            if (Discount>0) {

                Price = (int) (Price * Discount);
            
            }
        }

        /// <summary>
        /// 售出这个商品
        /// </summary>
        public virtual void SoldThisItem()
        {
            // An entry that is already sold returns without granting anything.
            if (IsSoldOut)
            {
                return;
            }

            var rewardList = new List<CommonRewardData>();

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
                    TheItemReward = new CommonRewardData(CommonRewardType.Pet, Pet, 1);
                    break;
                case CommonRewardType.PetFrag:
                    TheItemReward = new CommonRewardData(CommonRewardType.PetFrag, Pet, Value);
                    break;
            }
            // The reward is granted before IsSoldOut is set, so an exception in GetReward leaves
            // the entry unsold.
            RewardHelper.GetReward(TheItemReward);
            IsSoldOut = true;
            rewardList.Add(TheItemReward);
            // The two empty branches skip the popup for new equipment and new fashion; every other
            // reward shows it.
            if (RewardType == CommonRewardType.Equip && Equip.IsNew)
            {
            }
            else if (RewardType == CommonRewardType.Fashion && Dress.IsNew)
            {
            }
            else
            {
                RewardHelper.ShowCommonRewardPopup(rewardList);
            }
        }
        
        
        /// <summary>
        /// 把货物保存下来
        /// </summary>
        public NormalStoreItemSaveData GetStoreItemData()
        {
            NormalStoreItemSaveData sData = new NormalStoreItemSaveData();
            sData.ID = ID;
            sData.Num = Value;
            sData.Price = Price;
            sData.ThisUsedItemType = ThisUsedItemType.ToString();
            sData.TheItemRewardType = RewardType.ToString();
            sData.IsSoldOut = IsSoldOut;
            sData.DiscountNum = Discount;
            sData.DiscountLabel = DiscountLable;

            switch (RewardType)
            {
                case CommonRewardType.Equip:
                    // -1 marks equipment, which is saved as its full state instead of an ID.
                    sData.storeItemId = -1;
                    sData.eSaveData = Equip.GetSaveData();
                    break;
                case CommonRewardType.GeniusFrag:
                    // Read back by the save-data constructor from index storeItemId - 1.
                    sData.storeItemId = Genius.Id;
                    sData.eSaveData = new EquipSaveData();
                    break;
                case CommonRewardType.Item:
                    sData.storeItemId = Item.ID;
                    sData.eSaveData = new EquipSaveData();
                    break;
                case CommonRewardType.Fashion:
                    sData.storeItemId = Dress.FasionId;
                    sData.eSaveData = new EquipSaveData();
                    break;
                case CommonRewardType.PetFrag:
                case CommonRewardType.Pet:
                    // Pet and PetFrag both store PetID, which the constructor uses directly as the
                    // AllPetList index.
                    sData.storeItemId = Pet.PetID;
                    sData.eSaveData = new EquipSaveData();
					break;
            }
            return sData;
        }
    }
}
