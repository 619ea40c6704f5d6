/*
 * Models one piece of equipment, combining fixed template fields with per-item state: quality
 * level, colour, rolled colour attributes, equipped flag and owner. Many read-only properties are
 * computed on every read from global singletons such as LocalData, JewelManager, EquipManager,
 * NewLogicManager and the current hero, so their values follow that shared state. An item is built
 * either from an EquipData record or from an EquipSaveData plus owner. The second path takes its
 * fixed fields from the owner's base list, and GetSaveData writes back only the per-item fields.
 * CreateColorAttribute rolls the random bonuses, and OnEquiped, OnGetOff, Sell and Melten move the
 * item into or out of the current hero's bag list.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 装备信息类，继承自IComparable接口，用于比较装备
    /// </summary>
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class EquipInfo : IComparable<EquipInfo>
    {
        /// <summary>
        /// 基础属性（力量、敏捷...）
        /// </summary>
        private SLAttribute baseAttribute;

        /// <summary>
        /// 基础属性Get
        /// </summary>
        public SLAttribute BaseAttribute
        {
            get { return baseAttribute; }
            set { baseAttribute = value; }
        }

        /// <summary>
        /// ID
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int ID_;

        /// <summary>
        /// 装备ID
        /// </summary>
        public int ID
        {
            get { return this.ID_; }
            private set { this.ID_ = value; }
        }

        /// <summary>
        /// 装备名称
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name_;

        /// <summary>
        /// 装备名称Get
        /// </summary>
        public string Name
        {
            get { return this.name_; }
            private set { this.name_ = value; }
        }

        /// <summary>
        /// 装备描述
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description_;

        /// <summary>
        /// 装备描述Get
        /// </summary>
        public string Description
        {
            get { return this.description_; }
            private set { this.description_ = value; }
        }

        /// <summary>
        /// 装备位置
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EquipPos quipPos_;

        /// <summary>
        /// 装备位置Get
        /// </summary>
        public EquipPos EquipPosition
        {
            get { return this.quipPos_; }
            private set { this.quipPos_ = value; }
        }

        /// <summary>
        /// 品质等级
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int qualityLevel_;

        /// <summary>
        /// 装备等级Get
        /// </summary>
        public int QualityLevel
        {
            get { return this.qualityLevel_; }
            private set { this.qualityLevel_ = value; }
        }


        /// <summary>
        /// 上孔数量
        /// </summary>
        public int JewelNum
        {
            get
            {
                // Matches the display row by exact quality level, and a level without a row gives
                // 0 holes; DisplayLevel instead first snaps the level to the closest known one.
                EquipDisplayLevel display = MonoSingleton<LocalData>.Instance.EquipDisplayData.Find(t => t.QualityLevel == this.QualityLevel);
                if (display != null)
                    return display.JewelNum;
                else
                    return 0;
            }
        }

        /// <summary>
        /// 是否含有神纹
        /// </summary>
        public bool HasContainSuperJewel
        {
            get
            {
                // Only weapons are checked, so every other position reports false.
                if (this.EquipPosition != EquipPos.Weapon)
                    return false;

                // The jewel entries are looked up by position only, so every item with the same
                // EquipPosition gets the same answer, whichever item it is.
                foreach (var item in Singleton<JewelManager>.Instance.EquipJewelDic[this.EquipPosition])
                {
                    if (item.Value != null)
                        if (item.Value.ThisJewelType == JewelType.Super)
                            return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 可以上宝石的孔数量
        /// </summary>
        public int HasAvailableJewelNum
        {
            get
            {
                // Counts the null entries for this position in JewelManager as open holes, e.g.
                // three entries with one filled give 2.
                int num = 0;
                foreach (var item in Singleton<JewelManager>.Instance.EquipJewelDic[this.EquipPosition])
                {
                    if (item.Value == null)
                        num++;
                }

                return num;
            }
        }

        /// <summary>
        /// 是否有洞可上
        /// </summary>
        public bool IsJewelAvailable
        {
            get
            {
                // A weapon also takes super jewels while it holds none, so owned super jewels are
                // added to the normal ones; e.g. 0 normal and 2 super with no super set gives 2,
                // and the result then depends only on open holes. Once a super jewel is set, only
                // normal jewels count.
                if (this.EquipPosition == EquipPos.Weapon)
                {
                    int availableNormalJewelNum = 0;
                    availableNormalJewelNum += Singleton<NewLogicManager>.Instance.AvailableNormalJewelNum;
                    if (!this.HasContainSuperJewel)
                        availableNormalJewelNum += Singleton<NewLogicManager>.Instance.AvailableSuperJewelNum;

                    return this.HasAvailableJewelNum > 0 && availableNormalJewelNum > 0;
                }
                else
                {
                    // Other positions count only the normal jewels the player has available.
                    return this.HasAvailableJewelNum > 0 && Singleton<NewLogicManager>.Instance.AvailableNormalJewelNum > 0;
                }
            }
        }

        /// <summary>
        /// 显示等级
        /// </summary>
        public int DisplayLevel
        {
            get
            {
                // Snaps the quality level to the closest level EquipManager knows, then reads that
                // level's DisplayLevel from the local display table.
                int level = Singleton<EquipManager>.Instance.GetClosestLevel(this.QualityLevel);
                return MonoSingleton<LocalData>.Instance.EquipDisplayData.Find(t => t.QualityLevel == level).DisplayLevel;
            }
        }

        /// <summary>
        /// 适配的英雄类型
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MatchedHeroType matchedType_;

        /// <summary>
        /// 适配的英雄类型Get
        /// </summary>
        public MatchedHeroType MatchedType
        {
            get { return this.matchedType_; }
            private set { this.matchedType_ = value; }
        }

        /// <summary>
        /// 卖出价格
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int sellPrice_;

        /// <summary>
        /// 卖出价格Get
        /// </summary>
        public int SellPrice
        {
            get { return this.sellPrice_; }
            private set { this.sellPrice_ = value; }
        }

        /// <summary>
        /// 装备是否为新装备（用来对比用户已有装备）（是否和玩家当前英雄相对应）（是否比英雄已装备的新）
        /// </summary>
        public bool IsNew
        {
            get
            {
                // An item for another hero type is never new; for a match, an empty slot on the
                // current hero makes it new.
                if (!this.MatchCurHero)
                    return false;

                // The current hero's equipped item at the same position is the reference; e.g.
                // scores 145 vs 120 differ by 25 and give true, while 135 vs 120 give false.
                EquipInfo equip = User.Me.CurHero.EquipedList[this.EquipPosition];
                if (equip == null)
                    return true;
                else
                    return (this.Point - equip.Point) >= 20;
            }
        }

        /// <summary>
        /// 装备是否是玩家当前英雄的装备
        /// </summary>
        public bool MatchCurHero
        {
            get
            {
                // Compares by name through ToString, so the two enum values match when their names
                // are equal, not their numbers; All matches any hero.
                return this.MatchedType == MatchedHeroType.All ||
                    this.MatchedType.ToString() == User.Me.CurHero.HeroType.ToString();
            }
        }

        /// <summary>
        /// 装备随机属性
        /// </summary>
        private FLAttribute colorAttribute;

        /// <summary>
        /// 装备随机属性Get
        /// </summary>
        public FLAttribute ColorAttribute
        {
            get { return this.colorAttribute; }
            set { this.colorAttribute = value; }
        }


        /// <summary>
        /// 装备颜色
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EquipColor equipColor_;

        /// <summary>
        /// 装备颜色Get
        /// </summary>
        public EquipColor EquipColor
        {
            get { return this.equipColor_; }
            private set { this.equipColor_ = value; }
        }

        /// <summary>
        /// 分解装备后获取的熔炼值
        /// </summary>
        public int MeltValue
        {
            get
            {
                // The melt value depends only on colour and is read from EquipManager's per-colour
                // table.
                return Singleton<EquipManager>.Instance.EquipColorMeltDic[this.EquipColor];
            }
        }

        /// <summary>
        /// 装备是否是已装备装备
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isEquiped_;

        /// <summary>
        /// 装备是否是已装备装备Get
        /// </summary>
        public bool IsEquiped
        {
            get { return this.isEquiped_; }
            private set { this.isEquiped_ = value; }
        }


        /// <summary>
        /// 装备最终属性（随机属性+基础属性）
        /// </summary>
        public SLAttribute FinalAttribute
        {
            get
            {
                // An ownerless item, such as one built from EquipData, is bound to the current
                // hero on first read, and that binding stays for later calls.
                if (this.Owner == null)
                    this.Owner = User.Me.CurHero;

                // Adds the base attributes to the colour attributes converted into SLAttribute
                // form for the owner's hero type.
                return this.baseAttribute + this.colorAttribute.GetSLAttri(this.Owner.HeroType);
            }
        }

        /// <summary>
        /// 装备持有者
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HeroInfo owner_;

        /// <summary>
        /// 装备持有者Get
        /// </summary>
        public HeroInfo Owner
        {
            get { return this.owner_; }
            private set { this.owner_ = value; }
        }

        /// <summary>
        /// 装备评分
        /// </summary>
        public int Point
        {
            // EquipManager scores the whole item here, whereas CompareTo scores FinalAttribute.
            get { return Singleton<EquipManager>.Instance.GetPoint(this); }
        }

        /// <summary>
        /// 构造方法，根据给定的装备数据初始化装备信息
        /// </summary>
        /// <param name="equipData">装备数据</param>
        public EquipInfo(EquipData equipData)
        {
            // Template constructor: colour, colour attributes, owner and equipped flag stay unset.
            // The position and hero-type strings must exactly match enum member names, or
            // Enum.Parse throws.
            baseAttribute = new SLAttribute(equipData);
            this.Description = equipData.Description;
            this.QualityLevel = equipData.QualityLevel;
            this.ID = equipData.ID;
            this.Name = equipData.Name;
            this.SellPrice = equipData.SellPrice;
            this.EquipPosition = (EquipPos)Enum.Parse(typeof(EquipPos), equipData.EquipPosition);
            this.MatchedType = (MatchedHeroType)Enum.Parse(typeof(MatchedHeroType), equipData.MatchedType);
        }

        /// <summary>
        /// 构造方法，根据装备存档数据和持有者初始化装备信息
        /// </summary>
        /// <param name="esData">装备存档数据</param>
        /// <param name="owner">装备持有者</param>
        public EquipInfo(EquipSaveData esData, HeroInfo owner)
        {

            // Restores a saved item. Fixed fields come from the owner's base list entry with the
            // saved ID, which must be present there, and only level, equipped flag, colour and
            // colour attributes come from the save.
            List<EquipInfo> list = Singleton<EquipManager>.Instance.GetBaseEquipList(owner.HeroType);
            EquipInfo equip = list.Find(delegate (EquipInfo equip_)
            {
                return equip_.ID == esData.ID;
            });
            this.baseAttribute = equip.BaseAttribute;
            this.ID = equip.ID;
            this.Name = equip.Name;
            this.Description = equip.Description;
            this.SellPrice = equip.SellPrice;
            this.EquipPosition = equip.EquipPosition;
            this.MatchedType = equip.MatchedType;

            // The saved level replaces the template's, so a levelled item keeps its level.
            this.QualityLevel = esData.CurLevel;
            this.IsEquiped = esData.IsEquiped;
            // GetSaveData writes ColorName with ToString, so a saved name parses back to the same
            // EquipColor.
            this.EquipColor = (EquipColor)Enum.Parse(typeof(EquipColor), esData.ColorName);
            this.colorAttribute = esData.GetColorAttri();

            // Owner is not saved, so the caller must pass the hero back in.
            this.Owner = owner;


        }

        /// <summary>
        /// 获取装备保存数据
        /// </summary>
        public EquipSaveData GetSaveData()
        {
            // Stores only per-item fields; the EquipSaveData constructor fills in the rest from
            // the template by ID.
            EquipSaveData esData = new EquipSaveData();
            esData.ID = this.ID;
            esData.CurLevel = this.QualityLevel;
            esData.IsEquiped = this.IsEquiped;
            esData.ColorName = this.EquipColor.ToString();
            esData.SetColorAttriSaveData(this.colorAttribute);
            return esData;
        }

        #region 装备比较接口的CompareTo方法实现
        /// <summary>
        /// 实现装备比较接口的CompareTo方法
        /// </summary>
        /// <param name="equip">被比较装备</param>
        public int CompareTo(EquipInfo equip)
        {
            // Compares the other item's score against this one, so List.Sort orders items from
            // highest to lowest score; e.g. scores 80 and 50 put the 80 item first.
            int thisP = Singleton<EquipManager>.Instance.GetPoint(this.FinalAttribute);
            return Singleton<EquipManager>.Instance.GetPoint(equip.FinalAttribute).CompareTo(thisP);
        }
        #endregion


        /// <summary>
        /// 复制对象
        /// </summary>
        public EquipInfo GetCopy()
        {
            // MemberwiseClone makes a shallow copy, so reference fields such as the owner and the
            // strings point to the same objects as in the original.
            return (EquipInfo)this.MemberwiseClone();
        }

        /// <summary>
        /// 创建随机属性（调用会重新生成随机属性值）
        /// </summary>
        /// <param name="equipColor">装备颜色</param>
        public void CreateColorAttribute(EquipColor equipColor)
        {
            // The colour is set first, then colourAttribute is rebuilt from empty, so earlier
            // rolls are dropped. Each value is the level's base value from ColorAttriDic times a
            // ratio drawn fresh for each attribute.
            this.EquipColor = equipColor;

            FLAttribute curAttri = Singleton<EquipManager>.Instance.ColorAttriDic[this.QualityLevel];
            colorAttribute = FLAttribute.Empty();
            // The main attribute comes from the current hero, not Owner. It and Stamina seed the
            // list handed to AttributeHelper.GetRandomAttri.
            FLAttri mainAttri = User.Me.CurHero.GetMainAttri();
            List<FLAttri> list = new List<FLAttri>();
            list.Add(mainAttri);
            list.Add(FLAttri.Stamina);

            FLAttri randomAttri = FLAttri.Strength;
            // Bonuses add up by colour: White none, Green the main attribute, Blue also one random
            // attribute, Purple also Stamina, Gold also a second random attribute. A colour
            // outside these cases stays empty like White.
            switch (equipColor)
            {
                case EquipColor.White:
                    break;
                case EquipColor.Green:
                    {
                        // E.g. a base value of 40 with a drawn ratio of 1.5 sets the main
                        // attribute to 60.
                        colorAttribute.SetAttriValue(mainAttri, curAttri.GetAttriValue(mainAttri) * Singleton<EquipManager>.Instance.GetRandomRatio(equipColor));
                        break;
                    }
                case EquipColor.Blue:
                    {
                        colorAttribute.SetAttriValue(mainAttri, curAttri.GetAttriValue(mainAttri) * Singleton<EquipManager>.Instance.GetRandomRatio(equipColor));

                        randomAttri = AttributeHelper.GetRandomAttri(list);
                        colorAttribute.SetAttriValue(randomAttri, curAttri.GetAttriValue(randomAttri) * Singleton<EquipManager>.Instance.GetRandomRatio(equipColor));
                        break;
                    }
                case EquipColor.Purple:
                    {
                        colorAttribute.SetAttriValue(mainAttri, curAttri.GetAttriValue(mainAttri) * Singleton<EquipManager>.Instance.GetRandomRatio(equipColor));
                        randomAttri = AttributeHelper.GetRandomAttri(list);
                        colorAttribute.SetAttriValue(randomAttri, curAttri.GetAttriValue(randomAttri) * Singleton<EquipManager>.Instance.GetRandomRatio(equipColor));
                        colorAttribute.SetAttriValue(FLAttri.Stamina, curAttri.GetAttriValue(FLAttri.Stamina) * Singleton<EquipManager>.Instance.GetRandomRatio(equipColor));
                        break;
                    }
                case EquipColor.Gold:
                    {
                        colorAttribute.SetAttriValue(mainAttri, curAttri.GetAttriValue(mainAttri) * Singleton<EquipManager>.Instance.GetRandomRatio(equipColor));
                        randomAttri = AttributeHelper.GetRandomAttri(list);
                        colorAttribute.SetAttriValue(randomAttri, curAttri.GetAttriValue(randomAttri) * Singleton<EquipManager>.Instance.GetRandomRatio(equipColor));
                        colorAttribute.SetAttriValue(FLAttri.Stamina, curAttri.GetAttriValue(FLAttri.Stamina) * Singleton<EquipManager>.Instance.GetRandomRatio(equipColor));

                        // The first random pick is appended to the list before the second draw.
                        list.Add(randomAttri);
                        randomAttri = AttributeHelper.GetRandomAttri(list);
                        colorAttribute.SetAttriValue(randomAttri, curAttri.GetAttriValue(randomAttri) * Singleton<EquipManager>.Instance.GetRandomRatio(equipColor));
                        break;
                    }

            }

        }

        /// <summary>
        /// 已装备（点击装备按钮）
        /// </summary>
        public void OnEquiped()
        {
            // Works on the current hero's bag, not Owner. EquipInfo does not override Equals, so
            // Contains and Remove match by reference, and a GetCopy clone is not found.
            this.IsEquiped = true;
            HeroInfo hero = User.Me.CurHero;
            if (hero.BagEquipList.Contains(this))
                hero.BagEquipList.Remove(this);
        }

        /// <summary>
        /// 脱下装备
        /// </summary>
        public void OnGetOff()
        {
            // Adds the item only if it is absent, so repeated calls do not put it in the bag
            // twice.
            this.IsEquiped = false;
            HeroInfo hero = User.Me.CurHero;
            if (!hero.BagEquipList.Contains(this))
                hero.BagEquipList.Add(this);

        }

        /// <summary>
        /// 出售该装备
        /// </summary>
        public void Sell()
        {
            // Only items in the bag can be sold, so an item that OnEquiped removed from the bag is
            // left unchanged.
            HeroInfo hero = User.Me.CurHero;
            if (hero.BagEquipList.Contains(this))
            {
                // The sum of gold and SellPrice is computed through ObscuredFloat, the anti-cheat
                // float type.
                hero.Gold = (ObscuredFloat)hero.Gold + SellPrice;
                hero.BagEquipList.Remove(this);
            }

        }

        /// <summary>
        /// 熔炼该装备
        /// </summary>
        public void Melten()
        {
            // Uses the same bag guard as Sell; the colour's melt value is added to the hero before
            // the item is removed.
            HeroInfo hero = User.Me.CurHero;
            if (hero.BagEquipList.Contains(this))
            {
                User.Me.CurHero.MeltValue += this.MeltValue;
                hero.BagEquipList.Remove(this);
            }

        }
    }
}
