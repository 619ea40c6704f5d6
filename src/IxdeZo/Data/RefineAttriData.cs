/*
 * Serializable refine table row holding eleven attribute values for one position and level limit;
 * unlike SLAttri it has no attack speed.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 精炼属性表（每个职业一张）：部位(EquipPos 成员名)和等级上限对应的属性。
    /// </summary>
    [Serializable]
    public class RefineAttriData
    {
        public string Position;

        public int LimitLevel;

        public float HP;

        public float PhyAttack;

        public float MagAttack;

        public float Critical;

        public float Armour;

        public float MagicRes;

        public float Dodge;

        public float Hit;

        public float Tenacity;

        public float Arp;

        public float Mgp;
    }
}
