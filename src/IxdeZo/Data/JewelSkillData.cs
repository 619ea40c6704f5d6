/*
 * Jewel skill configuration rows (JewelSkillData) are turned into passive skills (JewelSkillInfo)
 * that fill the ISkillData interface. The constructor copies the row and parses the effect name
 * into a RoleSkillEffect. The skill's value is left at 0 until SetFinalValue is called. GetCopy
 * hands each owner a separate instance, so setting the value on one jewel does not change the
 * template it came from.
 */
using System;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    [Serializable]
    public class JewelSkillData
    {
        public int Id;
        public string Describe;
        public float CD;
        public string SkillName;
        public float LastTime;
        public string SkillEffect;

    }
    [LuaCallCSharp]
    [Hotfix]
    public class JewelSkillInfo : IxdeZo.DataInterface.ISkillData
    {
        private string mSkillName;
        public string SkillName
        {
            get { return mSkillName; }
            set { mSkillName = value; }

        }
        public SkillType SkillType
        {
            get { return SkillType.Passive; }
        }
        private RoleSkillEffect mSkillEffect;
        public RoleSkillEffect SkillEffect
        {
            get { return mSkillEffect; }
            private set { mSkillEffect = value; }
        }

        private int mSkillID;
        public int SkillID
        {
            get { return mSkillID; }
            set { mSkillID = value; }
        }

        /// <summary>
        /// SkillCD is simply the CD copied from the configuration row.
        /// </summary>
        public float SkillCD
        {
            get { return CD; }
        }
        private float mSkillLastTime;
        public float SkillLastTime
        {
            get { return mSkillLastTime; }
            private set { mSkillLastTime = value; }
        }
        /// <summary>
        /// SkillValue reads FinalValue, which stays 0 until SetFinalValue runs.
        /// </summary>
        public float SkillValue
        {
            get { return FinalValue; }

        }


        private float mSkillFixDamage;
        public float SkillFixDamage
        {
            get { return mSkillFixDamage; }
            private set { mSkillFixDamage = value; }
        }


        private int mId;
        public int Id
        {
            get { return mId; }
            private set { mId = value; }
        }

        private float mCd;
        public float CD
        {
            get { return mCd; }
            private set { mCd = value; }
        }


        private float mFinalValue;
        public float FinalValue
        {
            get { return mFinalValue; }
            private set { mFinalValue = value; }

        }

        private string mDescribe;
        public string Describe
        {
            get { return mDescribe; }
            private set { mDescribe = value; }
        }



        public JewelSkillInfo(JewelSkillData data)
        {
            Id = data.Id;
            Describe = data.Describe;
            CD = data.CD;
            SkillLastTime = data.LastTime;
            SkillName = data.SkillName;
            if (!string.IsNullOrEmpty(data.SkillEffect))
            {
                // Enum.Parse is case-sensitive and throws when the text names no RoleSkillEffect
                // member. An empty or null SkillEffect leaves the property at the enum's default
                // value.
                SkillEffect = (RoleSkillEffect)Enum.Parse(typeof(RoleSkillEffect), data.SkillEffect);
            }


        }
        public void SetFinalValue(float value)
        {
            FinalValue = value;
            // For these two effects the passed number becomes the duration and the value is fixed.
            // For example, SetFinalValue(5) on Gem_StarFall gives SkillValue 0.6 and SkillLastTime
            // 5, replacing the LastTime read from data. Any other effect gets SkillValue 5.
            if(SkillEffect==RoleSkillEffect.Gem_LightChain|| SkillEffect == RoleSkillEffect.Gem_StarFall)
            {
                FinalValue = 0.6f;
                SkillLastTime = value;
            }
        }


        public JewelSkillInfo GetCopy()
        {
            // MemberwiseClone makes a shallow copy. All fields here are value types, enums or
            // strings, so SetFinalValue on the copy leaves the original unchanged.
            return MemberwiseClone() as JewelSkillInfo;
        }

    }
}
