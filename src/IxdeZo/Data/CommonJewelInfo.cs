/*
 * Builds a common-kind jewel from a JewelData row, parsing its effect-type string into two enum
 * values, and can return shallow copies of itself.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;
using XLua;
using XLua.LuaDLL;

namespace IxdeZo.Data
{
    [LuaCallCSharp ,Hotfix]
    public class CommonJewelInfo : JewelBaseInfo
    {
        public override JewelType ThisJewelType
        {
            get
            {
                return JewelType.Common;
            }
        }

        public FLAttri thisFL { get; private set; }

        public CommonJewelInfo(JewelData data)
        {
            Id = data.Id;
            FinalValue = data.FinalValue;
            Name = data.Name;
            Describe = data.Describe;
            Level = data.Level;
            JewelEffectlType =(JewelEffectType)Enum.Parse(typeof(JewelEffectType), data.JeweEffectlType);
            // The same string is parsed again, so it must name a member of both JewelEffectType
            // and FLAttri or construction throws.
            thisFL = (FLAttri)Enum.Parse(typeof(FLAttri), data.JeweEffectlType);
            JewelskillId = data.JewelSkillId;
            Price = data.Price;
            Power = data.Power;
        }

        public CommonJewelInfo GetCopy()
        {
            // MemberwiseClone makes a shallow copy, so any reference-typed fields are shared with
            // the original.
            return MemberwiseClone() as CommonJewelInfo;
        }
    }
}
