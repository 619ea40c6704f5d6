/*
 * Holds one skill's table values together with the player's progress on it: level, whether it is
 * equipped, and its slot. It is built either from a table row, with level 1, or from save data by
 * copying the matching entry in SkillManager.AllSkillList and applying the saved level and
 * selection on top. GetSaveData writes back only id, level and selection. The effect value and the
 * fixed damage grow linearly with level. LevelUp and Reset move honour points on the current hero
 * using the per-level cost table in CommonData, and LevelUp also broadcasts events and saves the
 * hero's skill data.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.DataInterface;
using System;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix]
    [LuaCallCSharp(GenFlag.No)]
    public class SkillInfo : ISkillData
    {
        private SkillType skillType;

        public SkillType SkillType
        {
            get
            {
                return this.skillType;
            }
            private set
            {
                this.skillType = value;
            }
        }

        /// <summary>
        /// SkillID through SkillFixDamage are read-only aliases that forward to Id, CD, LastTime,
        /// CurrentValue, RoleSkillType and CurFixDamage.
        /// </summary>
        public int SkillID
        {
            get
            {
                return Id;
            }
        }

        public float SkillCD
        {
            get
            {
                return CD;
            }
        }

        public float SkillLastTime
        {
            get
            {
                return LastTime;
            }
        }

        public float SkillValue
        {
            get
            {
                return CurrentValue;
            }
        }

        public RoleSkillEffect SkillEffect
        {
            get
            {
                return RoleSkillType;
            }
        }

        public float SkillFixDamage
        {
            get
            {
                return CurFixDamage;
            }
        }

        /// <summary>
        /// 技能名字
        /// </summary>
        private string skillName;


        public string SkillName
        {
            get
            {
                return this.skillName;
            }
            private set
            {
                this.skillName = value;
            }
        }


        /// <summary>
        /// 技能描述
        /// </summary>
        private string skillDescribe;
        public string SkillDescribe
        {
            get
            {
                return this.skillDescribe;
            }
            private set
            {
                this.skillDescribe = value;
            }
        }
        /// <summary>
        /// Builds the text shown to the player by filling placeholders in SkillDescribe with the
        /// level-scaled values.
        /// </summary>
        public string SkillDesDisplay
        {
            get
            {
                // If the single "#value#" placeholder is present, only it is filled. Otherwise
                // "#value1#" gets the percentage and "#value2#" gets the fixed damage; any
                // placeholder that is absent is left out silently.
                if (SkillDescribe.Contains("#value#"))
                {
                    // The "00%" format multiplies by 100 and pads to two digits, so 0.05 becomes
                    // "05%" and 0.25 becomes "25%".
                    return SkillDescribe.Replace("#value#", CurrentValue.ToString("00%"));
                }
                else
                {
                    // The fixed damage is rounded to a whole number by the "0" format, so 37.6
                    // prints as "38".
                    return SkillDescribe.Replace("#value1#", CurrentValue.ToString("00%")).Replace("#value2#", CurFixDamage.ToString("0"));
                }
            }
        }

        /// <summary>
        /// 技能Id
        /// </summary>
        /// <value>The identifier.</value>
        private int id;
        public int Id
        {
            get
            {
                return this.id;
            }
            private set
            {
                this.id = value;
            }
        }
        /// <summary>
        /// 初始值
        /// </summary>
        /// <value>The skillbasevalue.</value>
        private float skillBaseValue;
        public float SkillBaseValue
        {
            get
            {
                return this.skillBaseValue;
            }
            private set
            {
                this.skillBaseValue = value;
            }
        }
        /// <summary>
        /// 技能冷却
        /// </summary>
        /// <value>The cd.</value>
        private float cd;
        public float CD
        {
            get
            {
                return this.cd;
            }
            private set
            {
                this.cd = value;
            }
        }

        /// <summary>
        /// 技能持续时间
        /// </summary>
        /// <value>The last time.</value>
        private float lastTime;
        public float LastTime
        {
            get
            {
                return this.lastTime;
            }
            private set
            {
                this.lastTime = value;
            }
        }

        /// <summary>
        /// 英雄的枚举类型
        /// </summary>
        /// <value>The type of the hero.</value>
        private HeroType skillHeroType;
        public HeroType SkillHeroType
        {
            get
            {
                return this.skillHeroType;
            }
            private set
            {
                this.skillHeroType = value;
            }
        }

        /// <summary>
        /// 每升一级增加的值 
        /// </summary>
        /// <value>The skillvalue granth.</value>
        private float skillDeltaValue;
        public float SkillDeltaValue
        {
            get
            {
                return this.skillDeltaValue;
            }
            private set
            {
                this.skillDeltaValue = value;
            }
        }

        private int unlockHonourNum;

        public int UnlockHonourNum
        {
            get
            {
                return this.unlockHonourNum;
            }
            private set
            {
                this.unlockHonourNum = value;
            }
        }
        public bool IsUnlockAvailable { get; private set; }

        private RoleSkillEffect roleSkillType;

        public RoleSkillEffect RoleSkillType
        {
            get
            {
                return this.roleSkillType;
            }
            private set
            {
                this.roleSkillType = value;
            }
        }

        private float fixedDamage;

        public float FixedDamage
        {
            get
            {
                return this.fixedDamage;
            }
            private set
            {
                this.fixedDamage = value;
            }
        }

        private float growDamage;

        public float GrowDamage
        {
            get
            {
                return this.growDamage;
            }
            private set
            {
                this.growDamage = value;
            }
        }

        private int currentLevel;

        /// <summary>
        /// 当前等级
        /// </summary>
        /// <value>The current level.</value>
        public int CurrentLevel
        {
            get
            {
                return this.currentLevel;
            }
            private set
            {
                this.currentLevel = value;
            }
        }

        private bool isSelect;
        /// <summary>
        /// 是否被佩戴
        /// </summary>
        /// <value>The is select.</value>
        public bool IsSelect
        {
            get
            {
                return this.isSelect;
            }
            set
            {
                this.isSelect = value;
            }
        }

        /// <summary>
        /// Holds the slot set by Select, and -1 after CancelSelect. It is not part of the save
        /// data, so an instance loaded from a save keeps the default until Select is called.
        /// </summary>
        private int skillSlotId;
        public int SkillSlotId
        {
            get
            {
                return this.skillSlotId;
            }
            set
            {
                this.skillSlotId = value;
            }
        }

        /// <summary>
        /// Level 1 yields exactly SkillBaseValue, and each further level adds SkillDeltaValue. For
        /// example, base 0.1, delta 0.02 and level 3 give 0.1 + 2 × 0.02 = 0.14.
        /// </summary>
        public float CurrentValue
        {
            get
            {
                return (float)(SkillBaseValue + (CurrentLevel - 1) * SkillDeltaValue);
            }
        }

        /// <summary>
        /// Scales the same way as CurrentValue: fixed 100, grow 20 and level 4 give 100 + 3 × 20 =
        /// 160.
        /// </summary>
        public float CurFixDamage
        {
            get
            {
                return (float)(FixedDamage + (CurrentLevel - 1) * GrowDamage);
            }
        }

        /// <summary>
        /// 能否升级
        /// </summary>
        public bool CanLevelUp
        {
            get
            {
                // The cost is looked up by the current level, which is the same key LevelUp
                // charges. A level with no entry in SkillLevelUpDic cannot be answered here.
                return (int)User.Me.CurHero.CurrentHonour >= Singleton<CommonData>.Instance.SkillLevelUpDic[this.CurrentLevel];
            }
        }

        /// <summary>
        /// 是否能解锁
        /// </summary>
        public bool CanUnlock
        {
            get
            {
                // Both conditions must hold: the hero's lifetime TotalHonour (not the spendable
                // CurrentHonour) reaches the skill's threshold, and the global upgrade level
                // reaches NeedUpgradeLevel.
                return (int)User.Me.CurHero.TotalHonour >= this.UnlockHonourNum
                    && (int)Singleton<UpgradeManager>.Instance.UpgradeLevel >= this.NeedUpgradeLevel;
            }
        }

        public bool IsOverHeroLevel
        {
            get
            {
                // True once the skill has reached or passed the current hero's level, for example
                // skill level 5 with hero level 5.
                return this.CurrentLevel >= (int)User.Me.CurHero.CurLevel;
            }
        }

        private int needUpgradeLevel;

        public int NeedUpgradeLevel
        {
            get
            {
                return this.needUpgradeLevel;
            }
            private set
            {
                this.needUpgradeLevel = value;
            }
        }

        /// <summary>
        /// Creates a fresh, unequipped, level-1 skill from a table row.
        /// </summary>
        public SkillInfo(SkillData skillData)
        {
            this.Id = skillData.ID;
            this.SkillName = skillData.SkillName;
            this.SkillDescribe = skillData.SkillDescribe;
            this.SkillBaseValue = skillData.SkillBaseValue;
            this.CD = skillData.CD;
            this.LastTime = skillData.LastTime;
            this.SkillDeltaValue = skillData.SkillDeltaValue;
            this.UnlockHonourNum = skillData.UnlockHonour;
            this.FixedDamage = skillData.FixedDamage;
            this.GrowDamage = skillData.GrowDamage;
            // Enum.Parse throws if the table string matches no member name of the enum, so the
            // SkillType, HeroType and RoleSkillType columns must hold exact member names.
            this.SkillType = (SkillType)Enum.Parse(typeof(SkillType), skillData.SkillType);
            this.SkillHeroType = (HeroType)Enum.Parse(typeof(HeroType), skillData.HeroType);
            this.IsSelect = false;
            this.CurrentLevel = 1;
            this.RoleSkillType = (RoleSkillEffect)Enum.Parse(typeof(RoleSkillEffect), skillData.RoleSkillType);
            this.NeedUpgradeLevel = skillData.NeedUpgradeLevel;
        }

        /// <summary>
        /// Restores a skill from save data. SkillManager.InitLocalData must have filled
        /// AllSkillList first; if no entry matches the saved ID, Find returns null and GetCopy
        /// throws a NullReferenceException.
        /// </summary>
        public SkillInfo(SkillSaveData skillSaveData)
        {
            SkillInfo skillData = Singleton<SkillManager>.Instance.AllSkillList.Find((SkillInfo skill) => skill.Id == skillSaveData.ID).GetCopy();
            this.Id = skillData.Id;
            this.SkillName = skillData.SkillName;
            this.SkillDescribe = skillData.SkillDescribe;
            this.SkillBaseValue = skillData.SkillBaseValue;
            this.FixedDamage = skillData.FixedDamage;
            this.GrowDamage = skillData.GrowDamage;
            this.CD = skillData.CD;
            this.LastTime = skillData.LastTime;
            this.SkillDeltaValue = skillData.SkillDeltaValue;
            this.UnlockHonourNum = skillData.UnlockHonourNum;
            this.SkillType = skillData.SkillType;
            this.SkillHeroType = skillData.SkillHeroType;
            this.RoleSkillType = skillData.RoleSkillType;
            this.NeedUpgradeLevel = skillData.NeedUpgradeLevel;
            // Only the selection flag and the level come from the save; every other field is taken
            // from the table entry.
            this.IsSelect = skillSaveData.IsSelect;
            this.CurrentLevel = skillSaveData.CurrentLevel;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every field here is a value type or an immutable
        /// string, so the copy shares no mutable state with the original.
        /// </summary>
        public SkillInfo GetCopy()
        {
            return this.MemberwiseClone() as SkillInfo;
        }

        /// <summary>
        /// Persists only the player-specific progress; everything else is rebuilt from the table on
        /// load.
        /// </summary>
        public SkillSaveData GetSaveData()
        {
            return new SkillSaveData
            {
                ID = this.Id,
                CurrentLevel = this.CurrentLevel,
                IsSelect = this.IsSelect,
            };
        }

        /// <summary>
        /// Does not check CanLevelUp itself, so callers must check it first; otherwise
        /// CurrentHonour can go negative.
        /// </summary>
        public void LevelUp()
        {
            HeroInfo hero = User.Me.CurHero;
            // The cost is charged for the level before the increment, matching the key CanLevelUp
            // checks and the sum GetTotalHonourNum later refunds.
            hero.CurrentHonour = (ObscuredInt)((int)hero.CurrentHonour - Singleton<CommonData>.Instance.SkillLevelUpDic[this.CurrentLevel]);
            this.CurrentLevel++;
            // The event is sent after the increment, so listeners receive the new level.
            Singleton<MessageManager>.Instance.CastEvent("Data", (object)null, (object)this.CurrentLevel, "Skill_LevelUp");
            Singleton<MessageManager>.Instance.CastEvent("TotalPower", "Skill");

            User.Me.CurHero.SaveSkillData();
        }

        /// <summary>
        /// Starts a newly unlocked skill at level 1 and unequipped. It neither checks CanUnlock nor
        /// changes honour.
        /// </summary>
        public void Unlock()
        {
            IsSelect = false;
            CurrentLevel = 1;
        }

        /// <summary>
        /// Refunds everything LevelUp charged for this skill and returns it to level 1. For
        /// example, level 3 refunds cost[1] + cost[2]. The selection is left unchanged.
        /// </summary>
        public void Reset()
        {
            HeroInfo hero = User.Me.CurHero;
            // The refund must be computed before CurrentLevel is reset, because it depends on the
            // current level.
            hero.CurrentHonour = (ObscuredInt)((int)hero.CurrentHonour + GetTotalHonourNum(CurrentLevel));
            CurrentLevel = 1;
        }

        /// <summary>
        /// Marks the skill as equipped in the given slot. Updating any slot map on the hero is left
        /// to the caller.
        /// </summary>
        public void Select( int slotId)
        {
            IsSelect = true;
            SkillSlotId = slotId;
        }

        public void CancelSelect()
        {
            IsSelect = false;
            SkillSlotId = -1;
        }


        /// <summary>
        /// 获取总共消耗的荣誉点
        /// </summary>
        public int GetTotalHonourNum(int currentLevel)
        {
            int result = 0;
            for (int i = 1; i < currentLevel; i++)
            {
                result += Singleton<CommonData>.Instance.SkillLevelUpDic[i];
            }
            return result;
        }
    }
}
