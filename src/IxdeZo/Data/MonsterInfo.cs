/*
 * Holds one monster's combat and reward data, built from a monster table row and an attribute row,
 * and exposes it through IRoleData. The constructor copies the table fields, parses the hero type,
 * the primary attributes and the talent slots, stores the pet bonuses, and loads copies of up to
 * three monster skills. Stats such as MaxHP, Attack and the secondary attributes are computed from
 * FLAttribute and HeroType on each read. SetAttribute, SetLevel, SetRatio and the model and scale
 * methods adjust an instance after it is built, and GetCopy makes copies whose skill levels can be
 * set apart from the original. OnKilled rolls for at most one equipment drop through
 * TryGetDropEquip, then pays experience and gold to the current hero.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.DataInterface;
using XLua;

namespace IxdeZo.Data
{
	/// <summary>
	/// 怪物数据结构
	/// </summary>
	[Hotfix(HotfixFlag.Stateless)]
	[LuaCallCSharp(GenFlag.No)]
	public class MonsterInfo : IRoleData
	{
        /// <summary>
        /// Holds the copies made by AddMSkill plus any pet skills added in the constructor;
        /// SetLevel changes only the MonsterSkillInfo entries.
        /// </summary>
        private List<ISkillData> mSkillList = new List<ISkillData>();
        public string RoleName { get { return this.ModelName; } }
        public RoleTypeEnum RoleType { get { return RoleTypeEnum.Monster; } }
        public int RoleLevel { get { return this.MonsterLevel; } }
        public List<ISkillData> MySkillList { get { return mSkillList; } }

        /// <summary>
        /// Holds six slots after construction. Slots with no talent stay null, and a talent sits at
        /// the same index it has in GeniusId.
        /// </summary>
        private List<GeniusInfo> myGeniusList = new List<GeniusInfo>();
        public List<GeniusInfo> MonsterGeniusList { get { return myGeniusList; } }
        /// <summary>
        /// Builds a new list on every read and skips empty slots, so a monster with two talents
        /// yields two entries out of six slots; editing the returned list does not change
        /// myGeniusList.
        /// </summary>
        public List<IGeniusData> MyGeniusList
        {
            get
            {
                List<IGeniusData> result = new List<IGeniusData>();
                foreach (GeniusInfo geniusInfo in myGeniusList)
                {
                    if (geniusInfo != null)
                        result.Add(geniusInfo);
                }
                return result;
            }
        }

        private List<JewelSkillInfo> myJewelSkillList = new List<JewelSkillInfo>();
        public List<JewelSkillInfo> MyJewelSkillList { get { return myJewelSkillList; } }
        private List<IPetData> myPetList = new List<IPetData>();
        public List<IPetData> MyPetList{get {return myPetList;}}
        private int materialId;
        public int MaterialID { get { return materialId; } private set { materialId = value; } }
        /// <summary>
        /// Fixed size values for every monster, not read from the data rows.
        /// </summary>
        public float Height { get { return 1f; } }
        public float ColliderRadius { get { return 0.3f; } }
        public RoleFightMode FightMode
        {
            get
            {
                RoleFightMode mode = RoleFightMode.Melee;
                // Any positive ShootRange makes the monster a shooter, while zero or a negative
                // value keeps it melee; SetRandomModelName also uses this result to choose its
                // model pool.
                if (ShootRange > 0f)
                    mode = RoleFightMode.Shoot;
                return mode;
            }
        }

        private float petHp = 0f;
        private float petAttack = 0f;

        public float MaxHP { get { return SLAttribute.HP + petHp; } }//总HP = SLAttribute.HP + 宝宝HP
        public float Attack
        {
            get
            {
                float _attack = 0f;
                if (DamageType == DamageType.PhysicalDamage)
                    _attack = SLAttribute.PhyAttack;
                else
                    _attack = SLAttribute.MagAttack;
                return _attack + petAttack;
            }
        }//总攻击 = SLAttribute.PhyAttack(MagAttack) + 宝宝攻击
        public float Armour { get { return SLAttribute.Armour; } }
        public float MagicRes { get { return SLAttribute.MagicRes; } }
        public float Dodge { get { return SLAttribute.Dodge; } }
        public float Hit { get { return SLAttribute.Hit; } }
        public float Tenacity { get { return SLAttribute.Tenacity; } }
        public float Crit { get { return SLAttribute.Critical; } }
        public float Arp { get { return SLAttribute.Arp; } }
        public float Mgp { get { return SLAttribute.Mgp; } }
        private float scaleValue = 1f;
        public float ScaleValue { get { return scaleValue; } }
        public int ID { get; private set; }
        public string Name { get; private set; }
        public string ShowName { get; private set; }
        public string Title { get; private set; }
        public bool IsBoss { get; private set; }
        public float MoveSpeed { get; private set; }
        public float AttackInterval { get; private set; }
        public int RoleID { get; private set; }
        public string ModelName { get; private set; }
        public string ShowModelName { get; private set; }
        public int MSkill1_ID { get; private set; }
        public int MSkill2_ID { get; private set; }
        public int ExSkill_ID { get; private set; }
        public DamageType DamageType
        {
            get
            {
                // Archer and Warrior deal physical damage and every other HeroType deals magic
                // damage, which decides which attack stat Attack reads.
                if (HeroType == Data.HeroType.Archer || HeroType == Data.HeroType.Warrior)
                    return global::DamageType.PhysicalDamage;
                return global::DamageType.MagicDamage;
            }
        }
        public float ShootRange { get; private set; }
        public int Exp_base { get; private set; }
        public int Exp_grow { get; private set; }
        public int Gold_base { get; private set; }
        public int Gold_grow { get; private set; }
        private FLAttribute flAttribute;
        /// <summary>
        /// Calls GetSLAttri on every access, so attribute changes from SetAttribute show up at once
        /// in MaxHP, Attack and the other derived stats.
        /// </summary>
        public SLAttribute SLAttribute { get { return FLAttribute.GetSLAttri(HeroType); } }
        public HeroType HeroType { get; private set; }
        /// <summary>
        /// Maps each equipment colour to a chance per kill, where 1 means certain; TryGetDropEquip
        /// scales the chance to a 1–10000 roll.
        /// </summary>
        public Dictionary<EquipColor, float> EquipDropChance = new Dictionary<EquipColor, float>();
        private int monsterLevel;
        public FLAttribute FLAttribute { get { return flAttribute; } }
        public int MonsterLevel { get { return monsterLevel; } private set { monsterLevel = value; } }
        /// <summary>
        /// Experience grows linearly from level 1. With Exp_base 10, Exp_grow 2 and MonsterLevel 5
        /// the result is 10 + 4 × 2 = 18; at level 1 only the base is paid. Before SetLevel runs,
        /// MonsterLevel is 0, which gives Exp_base − Exp_grow.
        /// </summary>
        public int FinalExp { get { return Exp_base + (MonsterLevel - 1) * Exp_grow; } }
        public int FinalGold { get { return Gold_base + (MonsterLevel - 1) * Gold_grow; } }
        /// <summary>
        /// These multipliers are applied in OnKilled on top of FinalExp and FinalGold, and SetRatio
        /// replaces both.
        /// </summary>
        public int ExpRatio = 1;
        public int GoldRatio = 1;



        public MonsterInfo(MonsterData MData, MonsterAttriData MAttriData)
		{
			ID = MData.ID;
            Name = MData.Name;
            ShowName = MData.ShowName;
            Title = MData.Title;
			IsBoss = MData.IsBoss;
			MoveSpeed = MData.MoveSpeed;
			AttackInterval = MData.AttackInterval;
			RoleID = MData.RoleID;
			ModelName = MData.ModelName;
			ShowModelName = MData.ShowModelName;
            MaterialID = MData.MatId;
			ShootRange = MData.ShootRange;
			Exp_base = MData.Exp_base;
			Exp_grow = MData.Exp_grow;
			Gold_base = MData.Gold_base;
			Gold_grow = MData.Gold_grow;
            MSkill1_ID = MData.MSkill1_ID;
            MSkill2_ID = MData.MSkill2_ID;
            ExSkill_ID = MData.ExSkill_ID;
            // Enum.Parse throws if the text matches no HeroType name, and the match is
            // case-sensitive.
            HeroType = (HeroType)Enum.Parse(typeof(HeroType), MAttriData.HeroType);
            // Starts from an empty attribute set and fills the six primary attributes straight
            // from the attribute row.
            flAttribute = FLAttribute.Empty();
            flAttribute.SetAttriValue(FLAttri.Strength, MAttriData.Strength);
            flAttribute.SetAttriValue(FLAttri.Agility, MAttriData.Agility);
            flAttribute.SetAttriValue(FLAttri.Spirit, MAttriData.Spirit);
            flAttribute.SetAttriValue(FLAttri.Intelligence, MAttriData.Intelligence);
            flAttribute.SetAttriValue(FLAttri.Stamina, MAttriData.Stamina);
            flAttribute.SetAttriValue(FLAttri.Luck, MAttriData.Luck);
            // Dictionary.Add keeps each colour once, and these five are the only keys that
            // TryGetDropEquip can look up without throwing.
            EquipDropChance.Add(EquipColor.White, MData.Drop_white);
            EquipDropChance.Add(EquipColor.Green, MData.Drop_green);
            EquipDropChance.Add(EquipColor.Blue, MData.Drop_blue);
            EquipDropChance.Add(EquipColor.Purple, MData.Drop_purple);
            EquipDropChance.Add(EquipColor.Gold, MData.Drop_gold);
            // An id of 0 adds no skill, so the monster gets between zero and three monster skills
            // here.
            AddMSkill(MSkill1_ID);
            AddMSkill(MSkill2_ID);
            AddMSkill(ExSkill_ID);
            // Six null slots are reserved first so that talents can be written by index; more than
            // six ids in GeniusId would index past the end and throw.
            myGeniusList.Clear();
            for (int i = 1; i <= 6; i++)
                myGeniusList.Add(null);
            if (!string.IsNullOrEmpty(MAttriData.GeniusId))
            {
                string[] str1 = MAttriData.GeniusId.Split(',');
                List<int> idList = new List<int>();
                List<int> str2 = new List<int>();
                foreach (string strId in str1)
                {
                    idList.Add(int.Parse(strId));
                }
                // Levels pair with ids by position, so the i-th level belongs to the i-th id and
                // GeniusLevel needs at least as many entries; int.Parse throws on any entry that
                // is not an integer.
                foreach (string strLevel in MAttriData.GeniusLevel.Split(','))
                {
                    str2.Add(int.Parse(strLevel));
                }
                for (int i = 0; i < idList.Count; i++)
                {                    
                    // The level is set on the object that GetCopy returns, not on the entry held
                    // in AllGeniusList.
                    GeniusInfo geniusInfo = Singleton<GeniusManager>.Instance.AllGeniusList.Find(t => t.Id == idList[i]).GetCopy();
                    geniusInfo.SetCurrentLevel(str2[i]);
                    myGeniusList[i] = geniusInfo;
                }
            }

            // Pet bonuses are kept apart from the attributes and are added on top of the derived
            // values in MaxHP and Attack.
            petHp = MAttriData.PetLife;
            petAttack = MAttriData.PetAttack;
            // Only the first pet attribute slot is read, and its skills are appended after the
            // monster skills.
            if (!string.IsNullOrEmpty(MAttriData.PetAttri1))
            {
                TempPetClass tempPetClass = new TempPetClass(MAttriData.PetAttri1, MAttriData.AttriLevel1);
                for (int i = 0; i < tempPetClass.MySkillList.Count;i++ )
                {
                    MySkillList.Add(tempPetClass.MySkillList[i]);
                }
            }                
		}
		
        public MonsterInfo GetCopy()
        {
            // MemberwiseClone is shallow, so the copy shares the talent, jewel and pet lists and
            // EquipDropChance with this monster. The copy gets its own skill list and copies of the
            // monster skills, which SetLevel changes, so AddMSkill or SetLevel on it leave the
            // original alone.
            MonsterInfo copy = (MonsterInfo)this.MemberwiseClone();
            copy.mSkillList = new List<ISkillData>();
            foreach (var skill in mSkillList)
            {
                copy.mSkillList.Add(skill is MonsterSkillInfo ? ((MonsterSkillInfo)skill).GetCopy() : skill);
            }
            return copy;
        }

		/// <summary>
		/// Replaces the primary attributes with scaled values from attri. Strength, Agility and
		/// Luck scale by phyAttackScale, and Spirit and Intelligence by magAttackScale; for
		/// example, Strength 100 with phyAttackScale 1.5 becomes 150. The monster's earlier
		/// attribute values are not kept. Switching HeroType can change DamageType and so which
		/// attack stat Attack reads.
		/// </summary>
		public void SetAttribute(FLAttribute attri, float hpScale, float phyAttackScale, float magAttackScale, HeroType heroType)
		{
            flAttribute.SetAttriValue(FLAttri.Strength, attri.Strength * phyAttackScale);
            flAttribute.SetAttriValue(FLAttri.Agility, attri.Agility * phyAttackScale);
            flAttribute.SetAttriValue(FLAttri.Spirit, attri.Spirit * magAttackScale);
            flAttribute.SetAttriValue(FLAttri.Intelligence, attri.Intelligence * magAttackScale);
            flAttribute.SetAttriValue(FLAttri.Luck, attri.Luck * phyAttackScale);
            //耐力单独根据hp值系数进行调整
            flAttribute.SetAttriValue(FLAttri.Stamina, attri.Stamina * hpScale);
            HeroType = heroType;
		}

        /// <summary>
        /// Adds a copy of the template skill so each monster can level its own skills; id 0 is
        /// ignored.
        /// </summary>
        public void AddMSkill(int id)
        {
            if (id != 0)
                mSkillList.Add((ISkillData)Singleton<MonsterSkillManager>.Instance.MSkillDic[id].GetCopy());
        }

		/// <summary>
		/// Sets MonsterLevel, which drives FinalExp and FinalGold, and moves every monster skill
		/// present to the same level; skills added later keep the level their copy had.
		/// </summary>
		public void SetLevel(int level)
		{
			MonsterLevel = level;
            foreach (var skill in mSkillList)
            {
                if (skill is MonsterSkillInfo)
                    ((MonsterSkillInfo)skill).SetLevel(level);
            }
		}

        public void SetRatio(int gRatio, int expRatio)
        {
            GoldRatio = gRatio;
            ExpRatio = expRatio;
        }

        public void SetModelName(string name)
        {
            ModelName = name;

        }

		public EquipInfo TryGetDropEquip(EquipColor color)
		{
			float extraChance = 0;
            extraChance += Singleton<PetManager>.Instance.AddEquipDrop;
			EquipInfo result = null;
			float baseChance = EquipDropChance[color];
            // Unity's integer Random.Range leaves out the upper bound, so the roll runs from 1 to
            // 10000.
            int ran = UnityEngine.Random.Range(1, 10001);
			// Pet bonus chance multiplies the base chance. For example, baseChance 0.25 with
			// AddEquipDrop 1 gives 0.25 × 2 × 10000 = 5000, so 5000 of the 10000 rolls succeed,
			// which is 50%. A product of 1 or more always succeeds, and 0 never does. On a miss
			// the method returns null.
			if (ran <= (int)(baseChance * (1 + extraChance) * 10000))
			{
				int index = UnityEngine.Random.Range(0, Singleton<StageManager>.Instance.CurDropList.Count);
                result = Singleton<StageManager>.Instance.CurDropList[index].GetCopy();
				result.CreateColorAttribute(color);
			}
			return result;
		}
		/// <summary>
		/// Tries the colours in the dictionary's enumeration order and stops at the first success,
		/// so at most one item drops per kill. Experience and gold are paid whether or not anything
		/// dropped. A returned item may already have been sold instead of bagged, and null means
		/// nothing dropped.
		/// </summary>
		public EquipInfo OnKilled()
		{
            bool wonEquip = false;
		    EquipInfo equip = null;
			foreach(EquipColor tempColor in EquipDropChance.Keys)
			{
				equip = TryGetDropEquip(tempColor);
				if (equip != null)
				{
					// A colour set to auto-sell in the settings is sold at once for its price
					// instead of taking a bag slot.
					if (Singleton<GameSetting>.Instance.EquipAutoSellData[equip.EquipColor])
						User.Me.CurHero.Gold = User.Me.CurHero.Gold + equip.SellPrice;
					else
						User.Me.CurHero.AddNewEquipToBag(equip);
                    wonEquip = true;
					break;
				}
			}

            // For example, FinalExp 18 with ExpRatio 2 and an ExtraExp bonus of 0.5 gives 18 × 2 ×
            // 1.5 = 54; the int cast truncates any fraction.
            User.Me.CurHero.AddExp((int)(FinalExp * ExpRatio * (1.0f + BonusManager.BonusDic[BonusEnum.ExtraExp])));
            // Gold uses GoldRatio and the ExtraGold bonus in the same way, with no int cast.
            User.Me.CurHero.Gold = User.Me.CurHero.Gold + FinalGold * GoldRatio * (1.0f + BonusManager.BonusDic[BonusEnum.ExtraGold]);
            // Only kills of non-boss monsters cast this event.
            if (!IsBoss)
                Singleton<MessageManager>.Instance.CastEvent("Stage", "NormalMonsterKill");
            return equip;
		}

        public void SetRandomModelName(int index1, int index2)
        {
            // Integer Random.Range returns 0 to 99, so index1 and index2 each have a 50% chance.
            int index = UnityEngine.Random.Range(0, 100) >= 50 ? index1 : index2;
            string[] meleeStrings = Singleton<MonsterManager>.Instance.MeleeGroup[index];
            string[] shootStrings = Singleton<MonsterManager>.Instance.ShootGroup[index];
            // FightMode follows ShootRange, so the chosen model comes from the pool that matches
            // melee or shooting.
            if (FightMode == RoleFightMode.Melee)
            {
                int ranIndex = UnityEngine.Random.Range(0, meleeStrings.Length); 
                ModelName = meleeStrings[ranIndex];
            }
            else
            {
                int ranIndex = UnityEngine.Random.Range(0, shootStrings.Length); 
                ModelName = shootStrings[ranIndex];
            }
        }

        public void SetRandomScale()
        {
            // Unity's float Random.Range includes both ends, so the scale falls between 0.85 and
            // 1.15.
            scaleValue = UnityEngine.Random.Range(0.85f, 1.15f);
        }

        /// <summary>
        /// 每个BOSS缩放
        /// </summary>
        public void SetBossScale()
        {
            // Matches on the ModelName set at call time, so a name set later does not change the
            // scale chosen here. Names not listed leave scaleValue as it was, which is 1 unless
            // SetRandomScale ran.
            switch (ModelName)
            {
                case "Monster_1_1":
                    scaleValue = 1.8f; break;
                case "Monster_1_2":
                    scaleValue = 1.8f; break;
                case "Monster_1_3":
                    scaleValue = 1.8f; break;
                case "Monster_2_1":
                    scaleValue = 1.8f; break;
                case "Monster_2_2":
                    scaleValue = 1.8f; break;
                case "Monster_2_3":
                    scaleValue = 1.8f; break;
                case "Monster_3_1":
                    scaleValue = 1.8f; break;
                case "Monster_3_2":
                    scaleValue = 1.8f; break;
                case "Monster_4_1":
                    scaleValue = 1.8f; break;
                case "Monster_4_2":
                    scaleValue = 1.8f; break;
                case "Monster_5_1":
                    scaleValue = 1.8f; break;
                case "Monster_5_2":
                    scaleValue = 1.8f; break;
                case "Monster_6_1":
                    scaleValue = 1.8f; break;
                case "Monster_6_2":
                    scaleValue = 1.8f; break;
                case "Monster_7_1":
                    scaleValue = 1.8f; break;
                case "Monster_7_2":
                    scaleValue = 1.8f; break;
            }
        }

        /// <summary>
        /// 设置BOSS缩放
        /// </summary>
        public void SetBossScale(float scale)
        {
            // Overrides any scale set earlier, including the name-based one.
            scaleValue = scale;
        }
	}
}
