/*
 * One conversion row: for one point of the first-level attribute named in FLAttriName, each float
 * field gives the second-level amount it yields. ExtraAttackWhenMain applies only when that
 * attribute is the main one.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 一级属性转换表：一点一级属性(FLAttriName)转换成的二级属性值。
    /// </summary>
    [Serializable]
    public class AttriConvertData
    {
        public string FLAttriName;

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

        /// <summary>
        /// 主属性额外加的攻击
        /// </summary>
        public float ExtraAttackWhenMain;
    }
}
