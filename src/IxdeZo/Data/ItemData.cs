using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// 道具数据
    /// </summary>
    [System.Serializable]
    public class ItemData
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID;

        /// <summary>
        /// 名字
        /// </summary>
        public string Name;

        /// <summary>
        /// 描述
        /// </summary>
        public string Description;

        /// <summary>
        /// 出售的价格
        /// </summary>
        public int SellPrice;

        /// <summary>
        /// 颜色
        /// </summary>
        public string IColor;

        /// <summary>
        /// 使用需要的金币
        /// </summary>
        public int GoldPrice;


        /// <summary>
        /// 使用需要的钻石
        /// </summary>
        public int DiamondPrice;


        /// <summary>
        /// 获得道具的类型（掉落或商品）
        /// </summary>
        public string ItemFromType;

        /// <summary>
        /// 掉落来自的副本ID
        /// 该道具的获得渠道为 掉落 或 boss掉落 ，不是获得渠道的，从数据库中取出值为0
        /// </summary>
        public int FromDungeonId;

        /// <summary>
        /// 通用货币价格
        /// </summary>
        public int CommonDiamondPrice;

        /// <summary>
        /// 使用后是否消失
        /// </summary>
        public bool NeedRemain;

        /// <summary>
        /// 使用道具后获得的资源数量
        /// </summary>
        public int UsedValue;

        /// <summary>
        /// 该道具使用类型（体力药剂、金币、钻石、碎片、宝石、缤纷之珠）
        /// </summary>
        public string ThisItemType;

        /// <summary>
        /// 需要用到的icon名称
        /// </summary>
        public string ItemIconName;

        /// <summary>
        /// Parameterless constructor kept for serialization; fields are filled by the loader.
        /// </summary>
        public ItemData() { }
    }

}
