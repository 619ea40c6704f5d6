/*
 * Maps attribute enum values to fixed Chinese display names. GetFLAttriString covers six
 * first-level attributes and GetSLAttriString covers twelve second-level ones. The names are
 * literal strings and are not looked up through Localization.
 */
using IxdeZo.Data;

namespace IxdeZo.UI
{
    /// <summary>
    /// 属性名称的显示
    /// </summary>
    public static class AttributeUIUtil
    {
        /// <summary>
        /// 一级属性名称
        /// </summary>
        public static string GetFLAttriString(FLAttri attri)
        {
            // The six cases are the only values that give a name here.
            switch (attri)
            {
                case FLAttri.Strength:
                    return "力量";
                case FLAttri.Agility:
                    return "敏捷";
                case FLAttri.Intelligence:
                    return "智力";
                case FLAttri.Spirit:
                    return "精神";
                case FLAttri.Stamina:
                    return "耐力";
                case FLAttri.Luck:
                    return "幸运";
                default:
                    // Any other value, including an integer cast to the enum, falls through to an
                    // empty string rather than throwing, so the label just shows blank.
                    return string.Empty;
            }
        }

        /// <summary>
        /// 二级属性名称
        /// </summary>
        public static string GetSLAttriString(SLAttri attri)
        {
            // There are twelve named cases here, and each returns a literal string.
            switch (attri)
            {
                case SLAttri.HP:
                    return "生命值";
                case SLAttri.PhyAttack:
                    return "物理攻击";
                case SLAttri.MagAttack:
                    return "魔法攻击";
                case SLAttri.Critical:
                    return "暴击";
                case SLAttri.Armour:
                    return "护甲";
                case SLAttri.MagicRes:
                    return "魔抗";
                case SLAttri.Dodge:
                    return "闪避";
                case SLAttri.Hit:
                    return "命中";
                case SLAttri.Tenacity:
                    return "韧性";
                case SLAttri.Arp:
                    return "物穿";
                case SLAttri.Mgp:
                    return "魔穿";
                case SLAttri.AttackSpeed:
                    return "攻速";
                default:
                    // Unmapped second-level values also give an empty string, never an exception.
                    return string.Empty;
            }
        }
    }
}
