using System;
using System.Collections.Generic;
using System.Globalization;
using CodeStage.AntiCheat.ObscuredTypes;
using FensaVel;
using IxdeZo.DataInterface;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// 玩家英雄：等级、经验、货币、背包、装备、技能、天赋、时装、道具、精炼、神器、地牢进度。
    /// 本地存档键为 BaseKey（即英雄 UUID）+ 后缀，每次本地保存后同步到服务器。
    /// 也是竞技场、入侵对手（PvpSimpleInfo、InvadeHeroInfo）的基类。
    /// </summary>
    public class HeroInfo : IRoleData
    {
        /// <summary>每升一级获得的属性点</summary>
        public const int AttriPointsPerLevel = 5;

        /// <summary>新英雄的背包容量</summary>
        public const int DefaultBagCapacity = 50;

        #region 基本信息

        public int ID { get; set; }

        /// <summary>职业名称</summary>
        public string HeroName { get; set; }

        public HeroType HeroType { get; set; }

        public string HeroUUID { get; set; }

        public string UserHeroName { get; set; }

        /// <summary>本地存档键的前缀</summary>
        public string BaseKey
        {
            get { return HeroUUID; }
        }

        protected FLAttriGrowth attriGrowth;

        /// <summary>每级属性成长</summary>
        public FLAttriGrowth AttriGrowth
        {
            get { return attriGrowth; }
            set { attriGrowth = value; }
        }

        /// <summary>头像框</summary>
        public int FrameID { get; set; }

        #endregion

        #region 等级与货币（防作弊类型）

        protected ObscuredInt curLevel = 1;
        protected ObscuredFloat curExp = 0f;
        protected ObscuredInt curMaxStage = 1;
        protected ObscuredFloat gold = 0f;
        protected ObscuredInt diamond = 0;
        protected ObscuredInt meltValue = 0;
        protected ObscuredInt currentHonour = 0;
        protected ObscuredInt totalHonour = 0;
        protected ObscuredInt friendCoin = 0;

        public ObscuredInt CurLevel
        {
            get { return curLevel; }
            set { curLevel = value; }
        }

        public ObscuredFloat CurExp
        {
            get { return curExp; }
        }

        public virtual ObscuredInt CurMaxStage
        {
            get { return curMaxStage; }
            set { SetValue(ref curMaxStage, value, "SetCurMaxStage"); }
        }

        public ObscuredInt BagCapacity { get; set; }

        /// <summary>未分配的属性点</summary>
        public ObscuredInt LeftAttribute { get; set; }

        /// <summary>界面上已加点但尚未保存的属性点</summary>
        public int UnSavedAttriNum { get; set; }

        public ObscuredFloat Gold
        {
            get { return gold; }
            set { SetValue(ref gold, value, "Gold"); }
        }

        public ObscuredInt Diamond
        {
            get { return diamond; }
            set { SetValue(ref diamond, value, "Diamond"); }
        }

        public ObscuredInt MeltValue
        {
            get { return meltValue; }
            set { SetValue(ref meltValue, value, "MeltValue"); }
        }

        public ObscuredInt CurrentHonour
        {
            get { return currentHonour; }
            set { SetValue(ref currentHonour, value, "CurrentHonourChange"); }
        }

        public ObscuredInt TotalHonour
        {
            get { return totalHonour; }
            set { SetValue(ref totalHonour, value, "TotalHonourChange"); }
        }

        public ObscuredInt FriendCoin
        {
            get { return friendCoin; }
            set { SetValue(ref friendCoin, value, "FriendCoin"); }
        }

        private static void SetValue<T>(ref T field, T value, string key)
        {
            T old = field;
            field = value;
            Singleton<MessageManager>.Instance.CastEvent("Data", old, value, key);
        }

        #endregion

        #region 排名与战绩（服务器下发）

        public int CurrentPvpRank { get; set; }
        public int TopPvpRank { get; set; }
        public int PowerRank { get; set; }
        public int StageRank { get; set; }
        public int BonusRank { get; set; }
        public int PvpDamageRank { get; set; }
        public int BonusScore { get; set; }
        public int WinCount { get; set; }
        public int LoseCount { get; set; }
        public SimpleGuildData MySimpleGuildData { get; set; }

        #endregion

        #region 背包与养成

        public List<EquipInfo> BagEquipList = new List<EquipInfo>();
        public Dictionary<EquipPos, EquipInfo> EquipedList = new Dictionary<EquipPos, EquipInfo>();
        public Dictionary<EquipPos, MakeEquipInfo> MakeEquipList = new Dictionary<EquipPos, MakeEquipInfo>();
        public Dictionary<EquipPos, RefineInfo> PosRefineData = new Dictionary<EquipPos, RefineInfo>();
        public List<FashionInfo> BagFashionList = new List<FashionInfo>();
        public Dictionary<FashionPos, FashionInfo> BodyFashionList = new Dictionary<FashionPos, FashionInfo>();
        public List<SkillInfo> SkillList = new List<SkillInfo>();
        public Dictionary<int, SkillInfo> SkillSlotInfo = new Dictionary<int, SkillInfo>();
        public List<GeniusInfo> GeniusList = new List<GeniusInfo>();
        public Dictionary<int, GeniusInfo> GeniusSlotInfo = new Dictionary<int, GeniusInfo>();

        /// <summary>天赋碎片数量（天赋ID → 数量）</summary>
        public Dictionary<int, int> GeniusFragList = new Dictionary<int, int>();

        public List<ChestGenuisInfo> GeniusChestList = new List<ChestGenuisInfo>();
        public Dictionary<ItemInfo, int> ItemInfoList = new Dictionary<ItemInfo, int>();
        public List<ArtifactInfo> ArtifactList = new List<ArtifactInfo>();

        /// <summary>已领取的关卡宝箱</summary>
        public List<int> StageChestGetList = new List<int>();

        /// <summary>地牢进度（地牢ID → 下一个要挑战的关卡）</summary>
        public Dictionary<int, int> DungeonPassList = new Dictionary<int, int>();

        /// <summary>玩家分配的一级属性</summary>
        public FLAttribute userBaseFLAttribute;

        /// <summary>最终二级属性</summary>
        public SLAttribute finalAttribute;

        protected List<ISkillData> _mySkillList = new List<ISkillData>();

        /// <summary>解锁的天赋槽数量：每10级多一个，最多6个</summary>
        public int UnlockedGeniusNum
        {
            get { return Math.Min(6, 1 + (int)CurLevel / 10); }
        }

        public List<GeniusInfo> MyGeniusList
        {
            get
            {
                List<GeniusInfo> list = new List<GeniusInfo>();
                foreach (GeniusInfo genius in GeniusSlotInfo.Values)
                {
                    if (genius != null)
                    {
                        list.Add(genius);
                    }
                }
                return list;
            }
        }

        #endregion

        #region 属性与战力

        /// <summary>最终一级属性 = 等级成长 + 分配的属性 + 装备随机属性 + 镶嵌的宝石</summary>
        public FLAttribute FinalFLAttribute
        {
            get
            {
                FLAttribute attri = FLAttribute.Empty();
                FLAttribute jewels = Singleton<JewelManager>.Instance.GetJewelAttribute(MyJewelList);
                foreach (FLAttri type in Enum.GetValues(typeof(FLAttri)))
                {
                    float value = GrowthValue(type) * (int)CurLevel + userBaseFLAttribute.GetAttriValue(type) + jewels.GetAttriValue(type);
                    foreach (EquipInfo equip in EquipedList.Values)
                    {
                        if (equip != null)
                        {
                            value += equip.ColorAttribute.GetAttriValue(type);
                        }
                    }
                    attri.SetAttriValue(type, value);
                }
                return attri;
            }
        }

        private float GrowthValue(FLAttri type)
        {
            if (attriGrowth == null)
            {
                return 0f;
            }
            switch (type)
            {
                case FLAttri.Strength:
                    return attriGrowth.StrGrowth;
                case FLAttri.Agility:
                    return attriGrowth.AgiGrowth;
                case FLAttri.Intelligence:
                    return attriGrowth.IntGrowth;
                case FLAttri.Spirit:
                    return attriGrowth.SpiGrowth;
                case FLAttri.Stamina:
                    return attriGrowth.StaGrowth;
                default:
                    return attriGrowth.LuckGrowth;
            }
        }

        /// <summary>职业主属性</summary>
        public FLAttri GetMainAttri()
        {
            switch (HeroType)
            {
                case HeroType.Warrior:
                    return FLAttri.Strength;
                case HeroType.Archer:
                    return FLAttri.Agility;
                case HeroType.Mage:
                    return FLAttri.Intelligence;
                default:
                    return FLAttri.Spirit;
            }
        }

        /// <summary>重新计算最终二级属性：一级属性换算 + 装备基础属性 + 精炼属性</summary>
        public void UpdateUniversalData()
        {
            SLAttribute attri = FinalFLAttribute.GetSLAttri(HeroType);
            foreach (EquipInfo equip in EquipedList.Values)
            {
                if (equip != null)
                {
                    attri = attri + equip.BaseAttribute;
                }
            }
            foreach (KeyValuePair<EquipPos, RefineInfo> refine in PosRefineData)
            {
                if (EquipedList.ContainsKey(refine.Key) && EquipedList[refine.Key] != null)
                {
                    attri = attri + refine.Value.GetCurFinalRefineAttri(HeroType);
                }
            }
            finalAttribute = attri;
        }

        /// <summary>
        /// 当前英雄另有自己学会的公会科技加成（与 InvadeHeroInfo 的算法相同）；战力变化时先通知（统计最高战力、弹出提示）
        /// </summary>
        public virtual void UpdateFinalAttribute()
        {
            int oldPower = TotalPower;
            UpdateUniversalData();
            if (User.Me.CurHero == this)
            {
                GuildTechInfo tech = Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus.TechInfo;
                finalAttribute.HP *= 1 + tech.HPbonusValue;
                finalAttribute.PhyAttack *= 1 + tech.DMGbonusValue;
                finalAttribute.MagAttack *= 1 + tech.DMGbonusValue;
                int delta = TotalPower - oldPower;
                if (delta != 0)
                {
                    List<string> changes = new List<string> { "战力 " + (delta > 0 ? "+" : "") + delta };
                    Singleton<MessageManager>.Instance.CastEvent("Data", oldPower, changes, "TotalPowerChange");
                }
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", "FinalAttriChange");
        }

        /// <summary>总战力 = 各二级属性 × 战力系数 + 技能战力 + 天赋战力</summary>
        public int TotalPower
        {
            get
            {
                if (totalPower >= 0)
                {
                    return totalPower;
                }
                float power = 0f;
                Dictionary<SLAttri, float> points = Singleton<CommonData>.Instance.AttriPointDic;
                foreach (KeyValuePair<SLAttri, float> point in points)
                {
                    power += GetSLValue(finalAttribute, point.Key) * point.Value;
                }
                if (User.Me.CurHero == this)
                {
                    power += Singleton<SkillManager>.Instance.GetAllSkillFightPower();
                    power += Singleton<GeniusManager>.Instance.GetCurrentGeniusFightPower();
                }
                return (int)power;
            }
            set { totalPower = value; }
        }

        private int totalPower = -1;

        private static float GetSLValue(SLAttribute attri, SLAttri type)
        {
            switch (type)
            {
                case SLAttri.HP: return attri.HP;
                case SLAttri.PhyAttack: return attri.PhyAttack;
                case SLAttri.MagAttack: return attri.MagAttack;
                case SLAttri.Armour: return attri.Armour;
                case SLAttri.MagicRes: return attri.MagicRes;
                case SLAttri.Hit: return attri.Hit;
                case SLAttri.Dodge: return attri.Dodge;
                case SLAttri.Critical: return attri.Critical;
                case SLAttri.Tenacity: return attri.Tenacity;
                case SLAttri.Arp: return attri.Arp;
                case SLAttri.Mgp: return attri.Mgp;
                default: return attri.AttackSpeed;
            }
        }

        #endregion

        #region IRoleData

        public virtual string RoleName
        {
            get { return "Hero_" + HeroType.ToString(); }
        }

        public virtual RoleTypeEnum RoleType
        {
            get { return RoleTypeEnum.Player; }
        }

        public int RoleLevel
        {
            get { return (int)CurLevel; }
        }

        public DamageType DamageType
        {
            get
            {
                if (HeroType == HeroType.Archer || HeroType == HeroType.Warrior)
                {
                    return DamageType.PhysicalDamage;
                }
                return DamageType.MagicDamage;
            }
        }

        public float MaxHP { get { return finalAttribute.HP; } }
        public float Attack { get { return DamageType == DamageType.PhysicalDamage ? finalAttribute.PhyAttack : finalAttribute.MagAttack; } }
        public float Armour { get { return finalAttribute.Armour; } }
        public float MagicRes { get { return finalAttribute.MagicRes; } }
        public float Dodge { get { return finalAttribute.Dodge; } }
        public float Hit { get { return finalAttribute.Hit; } }
        public float Tenacity { get { return finalAttribute.Tenacity; } }
        public float Crit { get { return finalAttribute.Critical; } }
        public float Arp { get { return finalAttribute.Arp; } }
        public float Mgp { get { return finalAttribute.Mgp; } }

        /// <summary>出战的技能（已选中的）</summary>
        public virtual List<ISkillData> MySkillList
        {
            get
            {
                _mySkillList.Clear();
                foreach (SkillInfo skill in SkillSlotInfo.Values)
                {
                    if (skill != null)
                    {
                        _mySkillList.Add(skill);
                    }
                }
                return _mySkillList;
            }
        }

        public virtual List<IPetData> MyPetList
        {
            get
            {
                List<IPetData> list = new List<IPetData>();
                foreach (PetInfo pet in CurrentPetSlot.Values)
                {
                    if (pet != null)
                    {
                        list.Add(pet);
                    }
                }
                return list;
            }
        }

        public virtual Dictionary<int, PetInfo> CurrentPetSlot
        {
            get { return Singleton<PetManager>.Instance.CurrentPetSlot; }
        }

        /// <summary>已镶嵌的宝石（宝石ID → 数量）</summary>
        public virtual Dictionary<ObscuredInt, ObscuredInt> MyJewelList
        {
            get
            {
                Dictionary<ObscuredInt, ObscuredInt> jewels = new Dictionary<ObscuredInt, ObscuredInt>();
                foreach (Dictionary<ObscuredInt, JewelBaseInfo> slots in Singleton<JewelManager>.Instance.EquipJewelDic.Values)
                {
                    foreach (JewelBaseInfo jewel in slots.Values)
                    {
                        if (jewel != null)
                        {
                            jewels[jewel.Id] = jewels.ContainsKey(jewel.Id) ? (ObscuredInt)((int)jewels[jewel.Id] + 1) : (ObscuredInt)1;
                        }
                    }
                }
                return jewels;
            }
        }

        /// <summary>已镶嵌的超级宝石的技能</summary>
        public virtual List<JewelSkillInfo> MyJewelSkillList
        {
            get
            {
                List<JewelSkillInfo> skills = new List<JewelSkillInfo>();
                foreach (Dictionary<ObscuredInt, JewelBaseInfo> slots in Singleton<JewelManager>.Instance.EquipJewelDic.Values)
                {
                    foreach (JewelBaseInfo jewel in slots.Values)
                    {
                        if (jewel != null && jewel.ThisJewelType == JewelType.Super)
                        {
                            skills.Add((jewel as SuperJewelInfo).ThisSkill.GetCopy());
                        }
                    }
                }
                return skills;
            }
        }

        /// <summary>进阶等级（由进阶系统决定）</summary>
        public virtual int UpgradeLevel
        {
            get { return (int)Singleton<UpgradeManager>.Instance.UpgradeLevel; }
        }

        #endregion

        #region 创建与复制

        public HeroInfo()
        {
            BagCapacity = DefaultBagCapacity;
        }

        /// <summary>按职业表建立模板</summary>
        public HeroInfo(HeroData data)
            : this()
        {
            ID = data.ID;
            HeroName = data.Name;
            HeroType = (HeroType)Enum.Parse(typeof(HeroType), data.HeroType);
            attriGrowth = new FLAttriGrowth(data);
        }

        /// <summary>复制模板，得到一个新英雄的初始数据</summary>
        public HeroInfo GetCopy()
        {
            HeroInfo copy = new HeroInfo();
            copy.ID = ID;
            copy.HeroName = HeroName;
            copy.HeroType = HeroType;
            copy.attriGrowth = attriGrowth;
            copy.InitClassData();
            return copy;
        }

        /// <summary>新英雄的初始状态</summary>
        public void InitClassData()
        {
            curLevel = 1;
            curExp = 0f;
            curMaxStage = 1;
            gold = 0f;
            diamond = 0;
            meltValue = 0;
            currentHonour = 0;
            totalHonour = 0;
            friendCoin = 0;
            BagCapacity = DefaultBagCapacity;
            LeftAttribute = 0;
            UnSavedAttriNum = 0;
            userBaseFLAttribute = FLAttribute.Empty();

            BagEquipList.Clear();
            EquipedList.Clear();
            MakeEquipList.Clear();
            PosRefineData.Clear();
            foreach (EquipPos pos in Enum.GetValues(typeof(EquipPos)))
            {
                EquipedList.Add(pos, null);
                PosRefineData.Add(pos, new RefineInfo(pos));
            }
            BagFashionList.Clear();
            BodyFashionList.Clear();
            foreach (FashionPos pos in Enum.GetValues(typeof(FashionPos)))
            {
                BodyFashionList.Add(pos, null);
            }
            SkillList.Clear();
            foreach (SkillInfo skill in Singleton<SkillManager>.Instance.GetHeroAllSkillList(HeroType))
            {
                SkillList.Add(skill.GetCopy());
            }
            SkillSlotInfo.Clear();
            for (int slot = 1; slot <= 3; slot++)
            {
                SkillSlotInfo.Add(slot, null);
            }
            GeniusList.Clear();
            GeniusSlotInfo.Clear();
            for (int slot = 1; slot <= 6; slot++)
            {
                GeniusSlotInfo.Add(slot, null);
            }
            GeniusFragList.Clear();
            // 每个天赋都有碎片数（GeniusInfo.IsLevelUpAvailable 按天赋ID直接取）
            Singleton<GeniusManager>.Instance.AllGeniusList.ForEach(g => GeniusFragList[g.Id] = 0);
            GeniusChestList.Clear();
            StageChestGetList.Clear();
            ItemInfoList.Clear();
            foreach (ItemInfo item in Singleton<ItemManager>.Instance.AllItemDic.Values)
            {
                ItemInfoList.Add(item, 0);
            }
            ArtifactList.Clear();
            DungeonPassList.Clear();
            foreach (int dungeonId in Singleton<DungeonManager>.Instance.AllDungeonList.Keys)
            {
                DungeonPassList.Add(dungeonId, 1);
            }
            UpdateUniversalData();
        }

        #endregion

        #region 获得与消耗

        public void AddExp(float exp)
        {
            int oldLevel = (int)CurLevel;
            float value = (float)curExp + exp;
            Dictionary<int, float> levelUp = Singleton<CommonData>.Instance.LevelUpDic;
            while (levelUp.ContainsKey((int)curLevel) && value >= levelUp[(int)curLevel]
                   && (int)curLevel < Singleton<CommonData>.Instance.MaxLevel)
            {
                value -= levelUp[(int)curLevel];
                curLevel = (int)curLevel + 1;
                LeftAttribute = (int)LeftAttribute + AttriPointsPerLevel;
            }
            curExp = value;
            if ((int)curLevel > oldLevel)
            {
                UpdateFinalAttribute();
                Singleton<MessageManager>.Instance.CastEvent("Data", oldLevel, (int)curLevel, "LevelUp");
            }
        }

        /// <summary>获得装备；save 为 false 时由调用者稍后统一保存</summary>
        public void AddNewEquipToBag(EquipInfo equip, bool save = true)
        {
            BagEquipList.Add(equip);
            Singleton<MessageManager>.Instance.CastEvent("Data", null, equip, "GetEquip");
            if (save)
            {
                SaveEquipData();
            }
        }

        public void AddNewFashionToBag(FashionInfo fashion)
        {
            BagFashionList.Add(fashion);
            Singleton<MessageManager>.Instance.CastEvent("Data", null, fashion, "GetFashion");
            SaveFashionData();
        }

        public void AddNewItem(ItemInfo item, int num)
        {
            ItemInfoList[item] = (ItemInfoList.ContainsKey(item) ? ItemInfoList[item] : 0) + num;
            Singleton<MessageManager>.Instance.CastEvent("Data", item, num, "ItemChange");
            SaveItemData();
        }

        public void RemoveItem(ItemInfo item, int num)
        {
            ItemInfoList[item] = Math.Max(0, (ItemInfoList.ContainsKey(item) ? ItemInfoList[item] : 0) - num);
            Singleton<MessageManager>.Instance.CastEvent("Data", item, -num, "ItemChange");
            SaveItemData();
        }

        public bool ContainsGenius(GeniusInfo genius)
        {
            return GeniusList.Exists(g => g.Id == genius.Id);
        }

        public bool ContainsSkill(SkillInfo skill)
        {
            return SkillList.Exists(s => s.Id == skill.Id);
        }

        public void GainNewGenius(GeniusInfo genius)
        {
            if (!ContainsGenius(genius))
            {
                GeniusList.Add(genius);
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", null, genius, "GainNewGenius");
            SaveGeniusData();
        }

        public void GainGeniusFrag(int geniusId, int num)
        {
            ChangeGeniusFrag(geniusId, num);
            SaveGeniusData();
        }

        /// <summary>消耗天赋碎片（调用者负责保存）</summary>
        public void ExpendGeniusFrag(int geniusId, int num)
        {
            ChangeGeniusFrag(geniusId, -num);
        }

        private void ChangeGeniusFrag(int geniusId, int num)
        {
            int old = GeniusFragList.ContainsKey(geniusId) ? GeniusFragList[geniusId] : 0;
            GeniusFragList[geniusId] = Math.Max(0, old + num);
            Singleton<MessageManager>.Instance.CastEvent("Data", old, GeniusFragList[geniusId], "GeFragChange");
        }

        /// <summary>通关地牢第一关时获得该地牢的神器</summary>
        public void UnlockArtifact(int dungeonId)
        {
            ArtifactInfo template = Singleton<ArtifactManager>.Instance.GetArtifactByDungeonId(dungeonId);
            if (template == null || ArtifactList.Exists(a => a.Id == template.Id))
            {
                return;
            }
            ArtifactInfo artifact = new ArtifactInfo(new ArtifactSaveData { Id = template.Id, Level = 1 });
            artifact.SetOwner(this);
            ArtifactList.Add(artifact);
            Singleton<MessageManager>.Instance.CastEvent("Data", null, artifact, "UnlockArtifact");
            SaveArtifactData();
        }

        /// <summary>洗点：返还所有已分配的属性点</summary>
        public void ResetUserAttri()
        {
            int points = 0;
            foreach (FLAttri type in Enum.GetValues(typeof(FLAttri)))
            {
                points += (int)userBaseFLAttribute.GetAttriValue(type);
            }
            LeftAttribute = (int)LeftAttribute + points;
            userBaseFLAttribute = FLAttribute.Empty();
            UpdateFinalAttribute();
            SaveAttriData();
            SaveCommonData();
        }

        /// <summary>重置技能：返还升级消耗的荣誉</summary>
        public void ResetAllSkill()
        {
            foreach (SkillInfo skill in SkillList)
            {
                skill.Reset();
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", "ResetSkill");
            SaveSkillData();
            SaveCommonData();
        }

        /// <summary>转生：等级、经验、闯关进度、背包与属性点归零，天赋、道具与时装保留</summary>
        public void RebornHero()
        {
            curLevel = 1;
            curExp = 0f;
            curMaxStage = 1;
            LeftAttribute = 0;
            userBaseFLAttribute = FLAttribute.Empty();
            BagEquipList.Clear();
            foreach (EquipPos pos in new List<EquipPos>(EquipedList.Keys))
            {
                EquipedList[pos] = null;
                PosRefineData[pos] = new RefineInfo(pos);
            }
            UpdateFinalAttribute();
            SaveCommonData();
            SaveEquipData();
            SaveRefineData();
            SaveAttriData();
            Singleton<ServerDataManager>.Instance.SaveHeroTotalAttri();
        }

        #endregion

        #region 保存（本地 + 服务器）

        private static LocalSaveDataManager Local
        {
            get { return LocalSaveDataManager.Instance; }
        }

        public HeroCommonSaveData SaveCommonData()
        {
            HeroCommonSaveData data = new HeroCommonSaveData();
            data.BagCapacity = BagCapacity;
            data.CurMaxStage = CurMaxStage;
            data.LeftAttribute = LeftAttribute;
            data.CurLevel = CurLevel;
            data.CurExp = curExp;
            data.Gold = gold;
            data.Diamond = diamond;
            data.MeltValue = meltValue;
            data.CurrentHonour = currentHonour;
            data.TotalHonour = totalHonour;
            data.FriendCoin = friendCoin;
            data.UserHeroName = UserHeroName;
            data.BonusScore = BonusScore;
            data.WinCount = WinCount;
            data.LoseCount = LoseCount;
            data.StageChestGetData = StageChestGetList;
            Local.SaveHeroData("_HeroCommonData", data);
            Singleton<ServerDataManager>.Instance.SaveHeroCommonData(data);
            return data;
        }

        public void SaveEquipData(out List<EquipSaveData> bagList, out List<EquipSaveData> wearList,
            out List<EquipSaveData> forgeList, out string forgeCost)
        {
            bagList = BagEquipList.ConvertAll(e => e.GetSaveData());
            wearList = new List<EquipSaveData>();
            foreach (EquipInfo equip in EquipedList.Values)
            {
                if (equip != null)
                {
                    wearList.Add(equip.GetSaveData());
                }
            }
            forgeList = new List<EquipSaveData>();
            // 每件两个数：制作表中的熔炼值原价（MeltValueCost 是打过折的，读入后 MakeEquipInfo 会再打折）和钻石价格
            List<int> costs = new List<int>();
            foreach (MakeEquipInfo make in MakeEquipList.Values)
            {
                if (make != null)
                {
                    MakeEquipDataInfo recipe = Singleton<EquipManager>.Instance.MakeEquipInfoList.Find(r => r.ID == make.EquipToMake.ID);
                    forgeList.Add(make.EquipToMake.GetSaveData());
                    costs.Add(recipe != null ? recipe.MeltValueCost : make.MeltValueCost);
                    costs.Add(make.DiamondPrice);
                }
            }
            forgeCost = JsonHelper.Serialize(costs);
            Local.SaveHeroData("_BagEquipData", bagList);
            Local.SaveHeroData("_WearEquipData", wearList);
            Local.SaveHeroData("_ForgeEquipData", forgeList);
            Local.SaveHeroData("_ForgeCostData", costs);
        }

        public void SaveEquipData()
        {
            List<EquipSaveData> bagList, wearList, forgeList;
            string forgeCost;
            SaveEquipData(out bagList, out wearList, out forgeList, out forgeCost);
            Singleton<ServerDataManager>.Instance.SaveHeroEquipData(bagList, wearList, forgeList, forgeCost);
        }

        public void SaveSkillData(out List<SkillSaveData> skillList, out List<SkillSlotSaveData> slotList)
        {
            skillList = SkillList.ConvertAll(s => s.GetSaveData());
            slotList = new List<SkillSlotSaveData>();
            foreach (KeyValuePair<int, SkillInfo> slot in SkillSlotInfo)
            {
                slotList.Add(new SkillSlotSaveData(slot.Key, slot.Value != null ? slot.Value.Id : 0));
            }
            Local.SaveHeroData("_SkillData", skillList);
            Local.SaveHeroData("_SkillSlotData", slotList);
        }

        public void SaveSkillData()
        {
            List<SkillSaveData> skillList;
            List<SkillSlotSaveData> slotList;
            SaveSkillData(out skillList, out slotList);
            Singleton<ServerDataManager>.Instance.SaveHeroSkillData(skillList, slotList);
        }

        public void SaveGeniusData()
        {
            List<GeniusSaveData> geniusList = GeniusList.ConvertAll(g => g.GetSaveData());
            List<GeniusSlotSaveData> slotList = new List<GeniusSlotSaveData>();
            foreach (KeyValuePair<int, GeniusInfo> slot in GeniusSlotInfo)
            {
                slotList.Add(new GeniusSlotSaveData(slot.Key, slot.Value != null ? slot.Value.Id : 0));
            }
            List<GeniusFragSaveData> fragList = new List<GeniusFragSaveData>();
            foreach (KeyValuePair<int, int> frag in GeniusFragList)
            {
                fragList.Add(new GeniusFragSaveData(frag.Key, frag.Value));
            }
            Local.SaveHeroData("_GeniusData", geniusList);
            Local.SaveHeroData("_GeniusSlotData", slotList);
            Local.SaveHeroData("_GeniusFragData", fragList);
            Local.SaveHeroData("_GeniusChestData", GeniusChestList);
            Singleton<ServerDataManager>.Instance.SaveHeroGeniusData(geniusList, slotList, fragList, GeniusChestList);
        }

        public void SaveFashionData()
        {
            List<FashionSaveData> bagList = BagFashionList.ConvertAll(f => f.GetSaveData());
            List<FashionSaveData> wearList = new List<FashionSaveData>();
            foreach (FashionInfo fashion in BodyFashionList.Values)
            {
                if (fashion != null)
                {
                    wearList.Add(fashion.GetSaveData());
                }
            }
            Local.SaveHeroData("_BagFashionData", bagList);
            Local.SaveHeroData("_WearFashionData", wearList);
            Singleton<ServerDataManager>.Instance.SaveHeroFashionData(bagList, wearList);
        }

        /// <summary>道具数量（道具ID → 数量）的 JSON</summary>
        public void SaveItemData(out string itemData)
        {
            Dictionary<int, int> items = new Dictionary<int, int>();
            foreach (KeyValuePair<ItemInfo, int> item in ItemInfoList)
            {
                if (item.Value > 0)
                {
                    items[item.Key.ID] = item.Value;
                }
            }
            Local.SaveHeroData("_ItemData", items);
            itemData = JsonHelper.Serialize(items);
        }

        public void SaveItemData()
        {
            string itemData;
            SaveItemData(out itemData);
            Singleton<ServerDataManager>.Instance.SaveHeroItemData(itemData);
        }

        public void SaveAttriData(out UserAttriSaveData data)
        {
            data = new UserAttriSaveData();
            data.Strength = userBaseFLAttribute.Strength;
            data.Agility = userBaseFLAttribute.Agility;
            data.Intelligence = userBaseFLAttribute.Intelligence;
            data.Spirit = userBaseFLAttribute.Spirit;
            data.Stamina = userBaseFLAttribute.Stamina;
            data.Luck = userBaseFLAttribute.Luck;
            Local.SaveHeroData("_AttriData", data);
        }

        public void SaveAttriData()
        {
            UserAttriSaveData data;
            SaveAttriData(out data);
            Singleton<ServerDataManager>.Instance.SaveHeroAttriData(userBaseFLAttribute);
            Singleton<MessageManager>.Instance.CastEvent("Data", "ConfirmUnsavedAttri");
        }

        public void SaveRefineData()
        {
            List<RefineAttriSaveData> list = new List<RefineAttriSaveData>();
            foreach (RefineInfo refine in PosRefineData.Values)
            {
                list.Add(new RefineAttriSaveData { Position = refine.EquipPosition.ToString(), CurrentLevel = refine.CurLevel, CurrentRank = refine.CurRank });
            }
            Local.SaveHeroData("_RefineData", list);
            Singleton<ServerDataManager>.Instance.SaveHeroRefineData();
        }

        public void SaveArtifactData()
        {
            List<ArtifactSaveData> list = ArtifactList.ConvertAll(a => a.GetSaveData());
            Local.SaveHeroData("_ArtifactData", list);
            Singleton<ServerDataManager>.Instance.SaveHeroArtifactData(list);
        }

        public void SaveDungeonData()
        {
            List<DungeonSaveData> list = new List<DungeonSaveData>();
            foreach (KeyValuePair<int, int> dungeon in DungeonPassList)
            {
                list.Add(new DungeonSaveData { DungeonId = dungeon.Key, PassStageId = dungeon.Value });
            }
            Local.SaveHeroData("_DungeonData", list);
            Singleton<ServerDataManager>.Instance.SaveHeroDungeonData(list);
        }

        /// <summary>保存全部英雄数据</summary>
        public void SaveAllData()
        {
            SaveCommonData();
            SaveEquipData();
            SaveSkillData();
            SaveGeniusData();
            SaveFashionData();
            SaveItemData();
            SaveAttriData();
            SaveRefineData();
            SaveArtifactData();
            SaveDungeonData();
            Singleton<ServerDataManager>.Instance.SaveHeroTotalAttri();
        }

        #endregion

        #region 读取（本地存档）

        /// <summary>读取本地存档中的全部英雄数据（没有的部分保持初始值）</summary>
        public void LoadAllData()
        {
            InitClassData();
            HeroCommonSaveData common = Local.LoadHeroData<HeroCommonSaveData>("_HeroCommonData");
            if (common != null)
            {
                LoadCommonData(common);
            }
            UserAttriSaveData attri = Local.LoadHeroData<UserAttriSaveData>("_AttriData");
            if (attri != null)
            {
                LoadAttriData(attri.Strength, attri.Agility, attri.Intelligence, attri.Spirit, attri.Stamina, attri.Luck);
            }
            LoadEquipData(Local.LoadHeroDataList<EquipSaveData>("_BagEquipData"), Local.LoadHeroDataList<EquipSaveData>("_WearEquipData"),
                Local.LoadHeroDataList<EquipSaveData>("_ForgeEquipData"), IntList(Local.LoadHeroData<JsonData>("_ForgeCostData")));
            LoadSkillData(Local.LoadHeroDataList<SkillSaveData>("_SkillData"), Local.LoadHeroDataList<SkillSlotSaveData>("_SkillSlotData"));
            LoadGeniusData(Local.LoadHeroDataList<GeniusSaveData>("_GeniusData"), Local.LoadHeroDataList<GeniusSlotSaveData>("_GeniusSlotData"),
                Local.LoadHeroDataList<GeniusFragSaveData>("_GeniusFragData"), Local.LoadHeroDataList<ChestGenuisInfo>("_GeniusChestData"));
            LoadFashionData(Local.LoadHeroDataList<FashionSaveData>("_BagFashionData"), Local.LoadHeroDataList<FashionSaveData>("_WearFashionData"));
            LoadItemData(Local.LoadHeroData<JsonData>("_ItemData"));
            LoadRefineData(Local.LoadHeroDataList<RefineAttriSaveData>("_RefineData"));
            LoadArtifactData(Local.LoadHeroDataList<ArtifactSaveData>("_ArtifactData"));
            LoadDungeonData(Local.LoadHeroDataList<DungeonSaveData>("_DungeonData"));
            OnDataLoaded();
        }

        /// <summary>读入存档后：重新计算属性，当前关卡跟随读入的闯关进度</summary>
        private void OnDataLoaded()
        {
            UpdateUniversalData();
            if (User.Me.CurHero == this)
            {
                Singleton<StageManager>.Instance.Refresh();
            }
        }

        private void LoadCommonData(HeroCommonSaveData data)
        {
            BagCapacity = data.BagCapacity;
            curMaxStage = data.CurMaxStage;
            LeftAttribute = data.LeftAttribute;
            curLevel = data.CurLevel;
            curExp = data.CurExp;
            gold = data.Gold;
            diamond = data.Diamond;
            meltValue = data.MeltValue;
            currentHonour = data.CurrentHonour;
            totalHonour = data.TotalHonour;
            friendCoin = data.FriendCoin;
            StageChestGetList = data.StageChestGetData ?? new List<int>();
        }

        private void LoadAttriData(float strength, float agility, float intelligence, float spirit, float stamina, float luck)
        {
            userBaseFLAttribute = FLAttribute.Empty();
            userBaseFLAttribute.Strength = strength;
            userBaseFLAttribute.Agility = agility;
            userBaseFLAttribute.Intelligence = intelligence;
            userBaseFLAttribute.Spirit = spirit;
            userBaseFLAttribute.Stamina = stamina;
            userBaseFLAttribute.Luck = luck;
        }

        private void LoadEquipData(List<EquipSaveData> bagList, List<EquipSaveData> wearList, List<EquipSaveData> forgeList, List<int> costs)
        {
            BagEquipList.Clear();
            if (bagList != null)
            {
                bagList.ForEach(e => BagEquipList.Add(new EquipInfo(e, this)));
            }
            if (wearList != null)
            {
                foreach (EquipSaveData save in wearList)
                {
                    EquipInfo equip = new EquipInfo(save, this);
                    EquipedList[equip.EquipPosition] = equip;
                }
            }
            MakeEquipList.Clear();
            if (forgeList != null)
            {
                for (int i = 0; i < forgeList.Count; i++)
                {
                    EquipInfo equip = new EquipInfo(forgeList[i], this);
                    bool saved = costs != null && 2 * i + 1 < costs.Count;
                    MakeEquipList[equip.EquipPosition] = saved ? new MakeEquipInfo(equip, costs[2 * i], costs[2 * i + 1]) : new MakeEquipInfo(equip, 0);
                }
            }
        }

        public void LoadSkillData(List<SkillSaveData> skillList, List<SkillSlotSaveData> slotList)
        {
            if (skillList != null && skillList.Count > 0)
            {
                SkillList.Clear();
                skillList.ForEach(s => SkillList.Add(new SkillInfo(s)));
            }
            if (slotList != null)
            {
                foreach (SkillSlotSaveData slot in slotList)
                {
                    SkillInfo skill = SkillList.Find(s => s.Id == slot.SkillID);
                    if (skill != null)
                    {
                        skill.Select(slot.SlotID);
                    }
                    SkillSlotInfo[slot.SlotID] = skill;
                }
            }
        }

        private void LoadGeniusData(List<GeniusSaveData> geniusList, List<GeniusSlotSaveData> slotList,
            List<GeniusFragSaveData> fragList, List<ChestGenuisInfo> chestList)
        {
            GeniusList.Clear();
            if (geniusList != null)
            {
                geniusList.ForEach(g => GeniusList.Add(new GeniusInfo(g)));
            }
            if (slotList != null)
            {
                foreach (GeniusSlotSaveData slot in slotList)
                {
                    GeniusSlotInfo[slot.SlotID] = GeniusList.Find(g => g.Id == slot.GeniusID);
                }
            }
            GeniusFragList.Clear();
            Singleton<GeniusManager>.Instance.AllGeniusList.ForEach(g => GeniusFragList[g.Id] = 0);
            if (fragList != null)
            {
                fragList.ForEach(f => GeniusFragList[f.GeniusID] = f.CurNum);
            }
            GeniusChestList = chestList ?? new List<ChestGenuisInfo>();
        }

        /// <summary>时装：背包中的与穿戴中的（穿戴列表为 null 时只读背包）</summary>
        public void LoadFashionData(List<FashionSaveData> bagList, List<FashionSaveData> wearList)
        {
            if (bagList != null)
            {
                BagFashionList.Clear();
                bagList.ForEach(f => BagFashionList.Add(Singleton<FashionManager>.Instance.GetFashionCopy(f.FashionId)));
            }
            if (wearList != null)
            {
                foreach (FashionSaveData save in wearList)
                {
                    FashionInfo fashion = Singleton<FashionManager>.Instance.GetFashionCopy(save.FashionId);
                    fashion.OnEquiped();
                    BodyFashionList[fashion.FaPosition] = fashion;
                }
            }
        }

        private void LoadItemData(JsonData items)
        {
            if (items == null || !items.IsObject)
            {
                return;
            }
            Dictionary<int, ItemInfo> all = Singleton<ItemManager>.Instance.AllItemDic;
            foreach (KeyValuePair<string, JsonData> item in items)
            {
                int id = int.Parse(item.Key);
                if (all.ContainsKey(id))
                {
                    ItemInfoList[all[id]] = Int(item.Value);
                }
            }
        }

        private void LoadRefineData(List<RefineAttriSaveData> list)
        {
            if (list != null)
            {
                list.ForEach(r => PosRefineData[(EquipPos)Enum.Parse(typeof(EquipPos), r.Position)] = new RefineInfo(r));
            }
        }

        private void LoadArtifactData(List<ArtifactSaveData> list)
        {
            ArtifactList.Clear();
            if (list != null)
            {
                foreach (ArtifactSaveData save in list)
                {
                    ArtifactInfo artifact = new ArtifactInfo(save);
                    artifact.SetOwner(this);
                    ArtifactList.Add(artifact);
                }
            }
        }

        private void LoadDungeonData(List<DungeonSaveData> list)
        {
            if (list != null)
            {
                list.ForEach(d => DungeonPassList[d.DungeonId] = d.PassStageId);
            }
        }

        #endregion

        #region 读取（服务器的备份 recoveryData）

        /// <summary>
        /// 从服务器的备份恢复英雄数据：各段与保存请求同名（heroCommonData、heroEquipData …），
        /// 内容为 JsonHelper.Serialize 的字符串或数组。
        /// </summary>
        public void LoadServerData(JsonData data)
        {
            InitClassData();
            JsonData common = Section(data, "heroCommonData");
            if (common != null)
            {
                BagCapacity = Int(common["BagCapacity"]);
                curMaxStage = Int(common["CurMaxStage"]);
                LeftAttribute = Int(common["LeftAttribute"]);
                curLevel = Int(common["CurLevel"]);
                curExp = Float(common["CurExp"]);
                gold = Float(common["Gold"]);
                meltValue = Int(common["MeltValue"]);
                currentHonour = Int(common["CurrentHonour"]);
                totalHonour = Int(common["TotalHonour"]);
                friendCoin = Int(common["FriendCoin"]);
                diamond = Int(common["Diamond"]);
                StageChestGetList = IntList(common["StageChestData"]);
            }
            JsonData attri = Section(data, "heroAttriData");
            if (attri != null)
            {
                LoadAttriData(Float(attri["Strength"]), Float(attri["Agility"]), Float(attri["Intelligence"]),
                    Float(attri["Spirit"]), Float(attri["Stamina"]), Float(attri["Luck"]));
            }
            JsonData equip = Section(data, "heroEquipData");
            if (equip != null)
            {
                LoadEquipData(ServerDataHelper.LoadServerDataList<EquipSaveData>(equip, "BagEquipData"),
                    ServerDataHelper.LoadServerDataList<EquipSaveData>(equip, "WearEquipData"),
                    ServerDataHelper.LoadServerDataList<EquipSaveData>(equip, "ForgeEquipData"), IntList(equip["ForgeCostData"]));
            }
            JsonData skill = Section(data, "heroSkillData");
            if (skill != null)
            {
                LoadSkillData(ServerDataHelper.LoadServerDataList<SkillSaveData>(skill, "SkillData"),
                    ServerDataHelper.LoadServerDataList<SkillSlotSaveData>(skill, "SkillSlotData"));
            }
            JsonData genius = Section(data, "heroGeniusData");
            if (genius != null)
            {
                LoadGeniusData(ServerDataHelper.LoadServerDataList<GeniusSaveData>(genius, "GeniusData"),
                    ServerDataHelper.LoadServerDataList<GeniusSlotSaveData>(genius, "GeniusSlotData"),
                    ServerDataHelper.LoadServerDataList<GeniusFragSaveData>(genius, "GeniusFragData"),
                    ServerDataHelper.LoadServerDataList<ChestGenuisInfo>(genius, "GeniusChestData"));
            }
            JsonData fashion = Section(data, "heroFashionData");
            if (fashion != null)
            {
                LoadFashionData(ServerDataHelper.LoadServerDataList<FashionSaveData>(fashion, "BagFashionData"),
                    ServerDataHelper.LoadServerDataList<FashionSaveData>(fashion, "WearFashionData"));
            }
            JsonData item = Section(data, "heroItemData");
            if (item != null)
            {
                LoadItemData(JsonMapper.ToObject(item["ItemData"].ToString()));
            }
            JsonData refine = Section(data, "heroRefineData");
            if (refine != null && refine.IsArray)
            {
                List<RefineAttriSaveData> list = new List<RefineAttriSaveData>();
                for (int i = 0; i < refine.Count; i++)
                {
                    list.Add(new RefineAttriSaveData { Position = refine[i]["Position"].ToString(), CurrentLevel = Int(refine[i]["CurrentLevel"]), CurrentRank = Int(refine[i]["CurrentRank"]) });
                }
                LoadRefineData(list);
            }
            JsonData artifact = Section(data, "heroArtifactData");
            if (artifact != null && artifact.IsArray)
            {
                List<ArtifactSaveData> list = new List<ArtifactSaveData>();
                for (int i = 0; i < artifact.Count; i++)
                {
                    JsonData a = artifact[i];
                    list.Add(new ArtifactSaveData
                    {
                        Id = Int(a["ArtifactId"]), Level = Int(a["ArtifactLevel"]),
                        IsActivateAttri1 = (bool)a["IsActivateAttri1"], IsActivateAttri2 = (bool)a["IsActivateAttri2"],
                        IsActivateAttri3 = (bool)a["IsActivateAttri3"], IsActivateAttri4 = (bool)a["IsActivateAttri4"],
                        IsDoubleAttri1 = (bool)a["IsDoubleAttri1"], IsDoubleAttri2 = (bool)a["IsDoubleAttri2"],
                        IsDoubleAttri3 = (bool)a["IsDoubleAttri3"], IsDoubleAttri4 = (bool)a["IsDoubleAttri4"],
                    });
                }
                LoadArtifactData(list);
            }
            JsonData dungeon = Section(data, "heroDungeonData");
            if (dungeon != null && dungeon.IsArray)
            {
                for (int i = 0; i < dungeon.Count; i++)
                {
                    DungeonPassList[Int(dungeon[i]["DungeonId"])] = Int(dungeon[i]["PassStageId"]);
                }
            }
            OnDataLoaded();
        }

        private static JsonData Section(JsonData data, string key)
        {
            return data != null && data.IsObject && data.ContainsKey(key) ? data[key] : null;
        }

        private static int Int(JsonData value)
        {
            if (value.IsInt)
            {
                return (int)value;
            }
            if (value.IsLong)
            {
                return (int)(long)value;
            }
            return (int)Float(value);
        }

        private static float Float(JsonData value)
        {
            if (value.IsDouble)
            {
                return (float)(double)value;
            }
            if (value.IsInt)
            {
                return (int)value;
            }
            if (value.IsLong)
            {
                return (long)value;
            }
            return float.Parse(value.ToString(), CultureInfo.InvariantCulture);
        }

        /// <summary>整数列表：JSON 数组，或数字以逗号等分隔的字符串</summary>
        private static List<int> IntList(JsonData value)
        {
            List<int> list = new List<int>();
            if (value == null)
            {
                return list;
            }
            if (value.IsArray)
            {
                for (int i = 0; i < value.Count; i++)
                {
                    list.Add(Int(value[i]));
                }
                return list;
            }
            foreach (string part in value.ToString().Split(new[] { ',', ';', '|', '[', ']', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int number;
                if (int.TryParse(part, out number))
                {
                    list.Add(number);
                }
            }
            return list;
        }

        #endregion
    }
}
