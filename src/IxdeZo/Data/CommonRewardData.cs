/*
 * Describes one reward: a CommonRewardType tag, an amount in Value, and at most one payload object
 * set by the constructors (Equip, Item, Genius, fashion, FashionReward, pet or jewel) that goes
 * with the tag. Constructors either take the payload directly or look it up by ID in the Genius,
 * item, pet and jewel managers. GetSaveData flattens the reward into CommonRewardSaveData, storing
 * the tag as its enum name, an ID and equipment save data, and the save-data constructor rebuilds
 * a reward from that record. Members check XLua hotfix slots first.
 */
using UnityEngine;
using IxdeZo.Data;
using FensaVel.Data;
using CodeStage.AntiCheat.ObscuredTypes;
using System;
using FensaVel;
using XLua;

namespace IxdeZo.Data
{
[Serializable]
public class CommonRewardSaveData
{
	/// <summary>
	/// Holds the enum member's name, not its number, and is parsed back with Enum.Parse.
	/// </summary>
	public string RewardType;
	public int Value;
	public int ID;
	public EquipSaveData equipSaveData;

	public CommonRewardSaveData()
	{
		// Every record starts with non-null equipment save data, so reward types that never fill
		// it still carry one.
		equipSaveData = new EquipSaveData();
	}
}

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.CSharpCallLua]
public class CommonRewardData : IComparable<CommonRewardData>
{
	private CommonRewardType _rewardType;
	public EquipInfo Equip;
	public ItemInfo Item;
	public GeniusInfo Genius;
	public FashionInfo fashion;
	public FashionRewardClass FashionReward;
	//对宠物类型的奖励
	public PetInfo pet;
    //对珠宝类型的奖励
    public JewelBaseInfo jewel;

	/// <summary>
	/// Amount of the reward; the constructors that take a single equipment, fashion or fashion
	/// reward fix it at 1.
	/// </summary>
	public int Value;

	private static __Gen_Hotfix_Delegate22 _c__Hotfix0_ctor;
	private static __Gen_Hotfix_Delegate23 _c__Hotfix1_ctor;
	private static __Gen_Hotfix_Delegate23 _c__Hotfix2_ctor;
	private static __Gen_Hotfix_Delegate23 _c__Hotfix3_ctor;
	private static __Gen_Hotfix_Delegate24 _c__Hotfix4_ctor;
	private static __Gen_Hotfix_Delegate24 _c__Hotfix5_ctor;
	private static __Gen_Hotfix_Delegate24 _c__Hotfix6_ctor;
	private static __Gen_Hotfix_Delegate24 _c__Hotfix7_ctor;
	private static __Gen_Hotfix_Delegate25 _c__Hotfix8_ctor;
	private static __Gen_Hotfix_Delegate1 _c__Hotfix9_ctor;
	private static __Gen_Hotfix_Delegate17 __Hotfix0_CompareTo;
	private static __Gen_Hotfix_Delegate18 __Hotfix0_get_RewardType;
	private static __Gen_Hotfix_Delegate19 __Hotfix0_set_RewardType;
	private static __Gen_Hotfix_Delegate11 __Hotfix0_ToString;
	private static __Gen_Hotfix_Delegate20 __Hotfix0_GetSaveData;
	private static __Gen_Hotfix_Delegate21 __Hotfix0_GetCopy;
	/// <summary>
	/// Neither this nor the other payload constructors check that the tag suits the payload; the
	/// caller pairs them.
	/// </summary>
	public CommonRewardData(CommonRewardType rewardType, int value)
	{
		RewardType = rewardType;
		Value = value;

		if (_c__Hotfix0_ctor != null)
		{
			_c__Hotfix0_ctor(this, rewardType, value);
		}
	}

	public CommonRewardData(CommonRewardType rewardType, EquipInfo equip)
	{
		RewardType = rewardType;
		Equip = equip;
		Value = 1;

		if (_c__Hotfix1_ctor != null)
		{
			_c__Hotfix1_ctor(this, rewardType, equip);
		}
	}

	public CommonRewardData(CommonRewardType rewardType, FashionInfo fashion)
	{
		RewardType = rewardType;
		this.fashion = fashion;
		Value = 1;

		if (_c__Hotfix2_ctor != null)
		{
			_c__Hotfix2_ctor(this, rewardType, fashion);
		}
	}

	public CommonRewardData(CommonRewardType rewardType, FashionRewardClass fashionReward)
	{
		RewardType = rewardType;
		FashionReward = fashionReward;
		Value = 1;

		if (_c__Hotfix3_ctor != null)
		{
			_c__Hotfix3_ctor(this, rewardType, fashionReward);
		}
	}

	public CommonRewardData(CommonRewardType rewardType, ItemInfo item, int value)
	{
		RewardType = rewardType;
		Item = item;
		Value = value;

		if (_c__Hotfix4_ctor != null)
		{
			_c__Hotfix4_ctor(this, rewardType, item, value);
		}
	}

	public CommonRewardData(CommonRewardType rewardType, GeniusInfo genius, int value)
	{
		RewardType = rewardType;
		Genius = genius;
		Value = value;

		if (_c__Hotfix5_ctor != null)
		{
			_c__Hotfix5_ctor(this, rewardType, genius, value);
		}
	}

    public CommonRewardData(CommonRewardType rewardType, JewelBaseInfo jewel, int value)
    {
        this.RewardType = rewardType;
        this.jewel = jewel;
        this.Value = value;

		if (_c__Hotfix6_ctor != null)
		{
			_c__Hotfix6_ctor(this, rewardType, jewel, value);
		}
	}

    public CommonRewardData(CommonRewardType rewardType, PetInfo pet, int value)
    {
        RewardType = rewardType;
        this.pet = pet;
        Value = value;

		if (_c__Hotfix7_ctor != null)
		{
			_c__Hotfix7_ctor(this, rewardType, pet, value);
		}
	}

	/// <summary>
	/// Resolves the payload from the ID according to the tag. Currency tags keep only the amount;
	/// Genius tags search AllGeniusList and leave Genius null when no ID matches; Item indexes
	/// AllItemDic, which throws KeyNotFoundException for an unknown ID. FashionReward builds a new
	/// object from the ID and ignores value, setting 1. Tags not listed, such as Melten and Equip,
	/// assign nothing, so every field keeps its default.
	/// </summary>
	public CommonRewardData(CommonRewardType rewardType, int id , int value)
	{
		switch (rewardType) {

		case CommonRewardType.Gold:
		case CommonRewardType.Diamond:
		case CommonRewardType.Honour:
		case CommonRewardType.GuildGold:
        case CommonRewardType.VipValue:
            RewardType = rewardType;
            Value = value;
			break;
		case CommonRewardType.GeniusFrag:
		case CommonRewardType.Genius:
			GeniusInfo genius = GeniusManager.Instance.AllGeniusList.Find(ge=>ge.Id == id);
            RewardType = rewardType;
            Genius = genius;
            Value = value;
			break;
		case CommonRewardType.Item:
			ItemInfo item = ItemManager.Instance.AllItemDic[id];
            RewardType = rewardType;
            Item = item;
            Value = value;
			break;
		case CommonRewardType.PetFrag:
			pet = PetManager.Instance.AllPetList [id];
			RewardType = rewardType;
			Value = value;
			break;
		case CommonRewardType.Pet:
			pet = PetManager.Instance.AllPetList [id];
			RewardType = rewardType;
			Value = value;
			break;
        case CommonRewardType.FashionReward:
            RewardType = rewardType;
            FashionRewardClass fashionReward = new FashionRewardClass(id);
            FashionReward = fashionReward;
            Value = 1;			
            break;
        case CommonRewardType.Jewel:
            RewardType = rewardType;
            jewel = JewelManager.Instance.AllJewelList[id];
            Value = value;
            break;
		}
	}

	/// <summary>
	/// Reverses GetSaveData: the tag comes back from its name, then the payload is resolved from
	/// the saved ID, or, for Equip, rebuilt from the equipment save data for User.Me.CurHero.
	/// </summary>
	public CommonRewardData(CommonRewardSaveData data)
	{
		RewardType = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType);

		switch (RewardType)
		{
			case CommonRewardType.GeniusFrag:
			case CommonRewardType.Genius:
				Genius = GeniusManager.Instance.GetGeniusInfoById(data.ID).GetCopy();
				Value = data.Value;
				break;
			case CommonRewardType.Item:
				Item = ItemManager.Instance.AllItemDic[data.ID];
				Value = data.Value;
				break;
			case CommonRewardType.Gold:
			case CommonRewardType.Diamond:
			case CommonRewardType.Honour:
			case CommonRewardType.Melten:
			case CommonRewardType.GuildGold:
			case CommonRewardType.VipValue:
				Value = data.Value;
				break;
			case CommonRewardType.Equip:
				Equip = new EquipInfo(data.equipSaveData, User.Me.CurHero);
				break;
		case CommonRewardType.PetFrag:
		case CommonRewardType.Pet:
			//Beta II 更新代码，如果宠物ID为0. 则直接设置为普通宠物
			if (data.ID == 0) {
					// A saved ID of 0 is read as the pet at index 1.
					pet =  PetManager.Instance.AllPetList [1];
				}else{
					pet = PetManager.Instance.AllPetList [data.ID];
				}
				Value = data.Value;
				break;
            case CommonRewardType.Jewel:
                jewel = JewelManager.Instance.AllJewelList[data.ID];
                Value = data.Value;
                break;
		}
	}


	/// <summary>
	/// Orders rewards by the numeric value of their tag, ascending; rewards with the same tag
	/// compare equal, and a null other throws.
	/// </summary>
	public int CompareTo(CommonRewardData other)
	{
		if (__Hotfix0_CompareTo != null)
		{
			return __Hotfix0_CompareTo(this, other);
		}

		return ((int)RewardType).CompareTo((int)other.RewardType);
	}


	public CommonRewardType RewardType
	{
		get
		{
			if (__Hotfix0_get_RewardType != null)
			{
				return __Hotfix0_get_RewardType(this);
			}

			return _rewardType;
		}
		set
		{
			if (__Hotfix0_set_RewardType != null)
			{
				__Hotfix0_set_RewardType(this, value);
                return;
			}

			_rewardType = value;
		}
	}

	public string ToString()
	{
		if (__Hotfix0_ToString != null)
		{
			return __Hotfix0_ToString(this);
		}

		// Currency tags give the amount followed by a localized currency name; item, pet, pet
		// fragment and Genius fragment tags give the amount, a counter word and the payload's
		// name. Any other tag, including Equip and Jewel, gives an empty string.
		switch (RewardType)
		{
			case CommonRewardType.Gold:
				return  Value.ToString() + Localization.Get("gold");
			case CommonRewardType.Diamond:
				return Value.ToString() + Localization.Get("diamond");
			case CommonRewardType.Honour:
				return Value.ToString() + Localization.Get("honour");
			case CommonRewardType.Item:
				return Value.ToString() + "个" + Item.Name;
			case CommonRewardType.PetFrag:
				return Value.ToString() + "个"+ pet.PetName + "碎片";
			case CommonRewardType.Pet:
				return Value.ToString() + "个"+ pet.PetName;
			case CommonRewardType.GeniusFrag:
				return Value.ToString() + "个" + Genius.Name + "碎片";
			default:
				return string.Empty;
		}
	}


	public CommonRewardSaveData GetSaveData()
	{
		if (__Hotfix0_GetSaveData != null)
		{
			return __Hotfix0_GetSaveData(this);
		}

		CommonRewardSaveData data = new CommonRewardSaveData();
		// The name form of the tag is written so the save-data constructor can parse it back.
		data.RewardType = RewardType.ToString();

		switch (RewardType)
		{
			case CommonRewardType.GeniusFrag:
			case CommonRewardType.Genius:
				data.ID = Genius.Id;
				data.equipSaveData = new EquipSaveData();
				break;
			case CommonRewardType.Item:
				data.ID = Item.ID;
				data.equipSaveData = new EquipSaveData();
				break;
			case CommonRewardType.Gold:
			case CommonRewardType.Diamond:
			case CommonRewardType.Honour:
			case CommonRewardType.Melten:
				// Currency rewards carry no ID, so 0 is written; tags absent from this switch also
				// leave ID at 0 and keep the record's freshly constructed equipment save data.
				data.ID = 0;
				data.equipSaveData = new EquipSaveData();
				break;
			case CommonRewardType.Equip:
				// Only equipment stores its detail here; ID is left at 0 for this tag.
				data.equipSaveData = Equip.GetSaveData();
				break;
		case CommonRewardType.PetFrag:
		case CommonRewardType.Pet:
			data.ID = pet.PetID;
			data.equipSaveData = new EquipSaveData ();
			break;
        case CommonRewardType.Jewel:
            data.ID = jewel.Id;
            data.equipSaveData = new EquipSaveData();
            break;
		}


		data.Value = Value;
		return data;
	}

    public CommonRewardData GetCopy()
    {
        if (__Hotfix0_GetCopy != null)
        {
            return __Hotfix0_GetCopy(this);
        }

        // MemberwiseClone is shallow: the copy shares the same payload objects, so a change to a
        // payload through one shows in the other, while Value and the tag are independent.
        return (CommonRewardData)MemberwiseClone();
    }
}
}
