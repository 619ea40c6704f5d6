/*
 * SuperJewelInfo is the Super kind of jewel. It copies its configuration row and parses the effect
 * type. It then takes its own copy of the jewel skill template from JewelManager, chosen by
 * JewelSkillId, and passes the jewel's FinalValue into that copy.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    [LuaCallCSharp]
    [Hotfix]

    public class SuperJewelInfo : JewelBaseInfo
    {
        public override JewelType ThisJewelType
        {
            get { return JewelType.Super; }
        }
        private IxdeZo.Data.JewelSkillInfo mThisSkill;
        public IxdeZo.Data.JewelSkillInfo ThisSkill
        {
            get { return mThisSkill; }
            private set { mThisSkill = value; }
        }
        public  SuperJewelInfo(JewelData data)
        {
            Id = data.Id;
            FinalValue = data.FinalValue;
            Level = data.Level;
            Name = data.Name;
            Describe = data.Describe;
            // Enum.Parse throws if JeweEffectlType names no JewelEffectType member.
            JewelEffectlType= (JewelEffectType)Enum.Parse(typeof(JewelEffectType), data.JeweEffectlType);
            JewelskillId = data.JewelSkillId;
            Price = data.Price;
            Power = data.Power;
            // A missing skill id makes the dictionary indexer throw. Copying first keeps
            // SetFinalValue from changing the shared template.
            ThisSkill = Singleton<JewelManager>.Instance.AllJewelSkillDic[JewelskillId].GetCopy();
            ThisSkill.SetFinalValue(FinalValue);
        }

        public SuperJewelInfo GetCopy()
        {
            // The shallow copy shares the same ThisSkill instance with the original.
            return MemberwiseClone() as SuperJewelInfo;
        }

    }
}
