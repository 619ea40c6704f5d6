/*
 * Holds one item's definition, built once from an ItemData row. Three string columns are parsed
 * into enums, and two properties are derived from stored values.
 */
using System;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    [LuaCallCSharp, Hotfix]
    public class ItemInfo
    {
        /// <summary>
        /// 道具id
        /// </summary>
        public int ID { get; private set; }
        /// <summary>
        /// 道具品质颜色
        /// </summary>
        public ItemColor ItemColor { get; private set; }
        /// <summary>
        /// 道具名称
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// 道具描述
        /// </summary>
        public virtual string Description { get; protected set; }
        /// <summary>
        /// 出售价格
        /// </summary>
        public int SellPrice { get; private set; }
        /// <summary>
        /// 无法进行出售
        /// </summary>
        public bool CannotSell
        {
            // A negative price marks an item as unsellable, while zero still counts as sellable:
            // SellPrice -1 gives true and 0 gives false.
            get { return SellPrice < 0 ; }
        }
        /// <summary>
        /// 是否为常驻物品
        /// </summary>
        public bool NeedRemain { get; private set; }
        /// <summary>
        /// 道具获得途径
        /// </summary>
        public ItemFromType FromType { get; private set; }
        /// <summary>
        /// 道具关联副本ID
        /// </summary>
        public int FromDungeonId { get; private set; }
        /// <summary>
        /// 道具通用价格
        /// </summary>
        public int CommonDiamondPrice { get; private set; }
        /// <summary>
        /// 道具类型
        /// </summary>
        public ItemType ThisItemType { get; private set; }
        /// <summary>
        /// 道具图标
        /// </summary>
        public string ItemIconName { get; private set; }
        /// <summary>
        /// 属于宝箱类型
        /// </summary>
        public bool IsJewelBox
        {
            get
            {
                // Three types count as boxes, including the plain ChooseBox, so JewelBox,
                // JewelChooseBox or ChooseBox each return true.
                return ThisItemType == ItemType.JewelBox || ThisItemType == ItemType.JewelChooseBox || ThisItemType == ItemType.ChooseBox;
            }
        }
        /// <summary>
        /// 商店出售价格(金币)
        /// </summary>
        public int GoldPrice { get; private set; }
        /// <summary>
        /// 商店出售价格(钻石)
        /// </summary>
        public int DiamondPrice { get; private set; }
        /// <summary>
        /// 道具使用数值
        /// </summary>
        public int UsedValue { get; private set; }

        /// <summary>
        /// Every setter except Description's is private, so the values set here stay fixed for the
        /// object's life. Description is virtual with a protected setter, so subclasses can replace
        /// it.
        /// </summary>
        public ItemInfo(ItemData data)
        {
            ID = data.ID;
            Name = data.Name;
            Description = data.Description;
            SellPrice = data.SellPrice;
            // Enum.Parse throws if the column text is not an exact member name, so a bad IColor,
            // ItemFromType or ThisItemType value stops construction.
            ItemColor = (ItemColor)Enum.Parse(typeof(ItemColor), data.IColor);
            GoldPrice = data.GoldPrice;
            DiamondPrice = data.DiamondPrice;
            FromType = (ItemFromType)Enum.Parse(typeof(ItemFromType), data.ItemFromType);
            FromDungeonId = data.FromDungeonId;
            CommonDiamondPrice = data.CommonDiamondPrice;
            ThisItemType = (ItemType)Enum.Parse(typeof(ItemType), data.ThisItemType);
            ItemIconName = data.ItemIconName;
            NeedRemain = data.NeedRemain;
            UsedValue = data.UsedValue;
        }
    }

    /// <summary>
    /// A plain serializable row holding an id, a reward type name, a reward id and a count. Its
    /// fields match the ones ItemManager.LoadChooseRewardList reads from each row.
    /// </summary>
    [Serializable]
    public class ChooseRewardItemData
    {
        public int Id;
        public string RewardType;
        public int RewardId;
        public int RewardNum;
    }
}
