/*
 * Plain serializable skill table row with public fields and no logic; its three type fields stay
 * as strings and are not turned into enums here.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 技能表的一行；SkillType、HeroType、RoleSkillType 是枚举成员名。
    /// </summary>
    [Serializable]
    public class SkillData
    {
        public int ID;

        public string SkillName;

        public string SkillDescribe;

        public float SkillBaseValue;

        public float SkillDeltaValue;

        public float CD;

        public float LastTime;

        public int UnlockHonour;

        public float FixedDamage;

        public float GrowDamage;

        public string SkillType;

        public string HeroType;

        public string RoleSkillType;

        public int NeedUpgradeLevel;
    }
}
