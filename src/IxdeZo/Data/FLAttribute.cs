/*
 * Value type that holds the six primary attributes. It gets and sets them by FLAttri through
 * switches, and converts them to secondary attributes through CommonData's conversion table.
 * Because it is a struct, SetAttriValue and AddAttriValue change only the variable they are called
 * on; a copy taken from a property or collection keeps its old values.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 一级属性（力量、敏捷、智力、精神、耐力、幸运）。
    /// 通过能力转换表（CommonData.AttriConvertTable）换算成二级属性。
    /// </summary>
    [Serializable]
    public struct FLAttribute
    {
        public float Strength;
        public float Agility;
        public float Intelligence;
        public float Spirit;
        public float Stamina;
        public float Luck;

        /// <summary>
        /// 全部为0的属性
        /// </summary>
        public static FLAttribute Empty()
        {
            // Default struct construction sets all six fields to 0.
            return new FLAttribute();
        }

        /// <summary>
        /// 获取某个属性的值
        /// </summary>
        public float GetAttriValue(FLAttri attri)
        {
            switch (attri)
            {
                case FLAttri.Strength:
                    return Strength;
                case FLAttri.Agility:
                    return Agility;
                case FLAttri.Intelligence:
                    return Intelligence;
                case FLAttri.Spirit:
                    return Spirit;
                case FLAttri.Stamina:
                    return Stamina;
                case FLAttri.Luck:
                    return Luck;
                default:
                    // Any value outside the six members reads as 0.
                    return 0f;
            }
        }

        /// <summary>
        /// 设置某个属性的值
        /// </summary>
        public void SetAttriValue(FLAttri attri, float value)
        {
            // Any value outside the six members is ignored without error.
            switch (attri)
            {
                case FLAttri.Strength:
                    Strength = value;
                    break;
                case FLAttri.Agility:
                    Agility = value;
                    break;
                case FLAttri.Intelligence:
                    Intelligence = value;
                    break;
                case FLAttri.Spirit:
                    Spirit = value;
                    break;
                case FLAttri.Stamina:
                    Stamina = value;
                    break;
                case FLAttri.Luck:
                    Luck = value;
                    break;
            }
        }

        /// <summary>
        /// 给某个属性加上一个值
        /// </summary>
        public void AddAttriValue(FLAttri attri, float value)
        {
            // Reads the value, adds to it and writes it back on this instance. Example: Strength
            // 10 plus 2.5 becomes 12.5.
            SetAttriValue(attri, GetAttriValue(attri) + value);
        }

        /// <summary>
        /// 按英雄类型把一级属性换算成二级属性：每个一级属性按转换表中同名的一行换算后相加；
        /// 表中没有的一级属性不贡献。
        /// </summary>
        public SLAttribute GetSLAttri(HeroType type)
        {
            SLAttribute result = new SLAttribute();
            // Walks every FLAttri member, so all six are converted in one pass. The lookup key is
            // the member's name as a string.
            foreach (FLAttri attri in Enum.GetValues(typeof(FLAttri)))
            {
                AttriConvertData convertData;
                if (Singleton<CommonData>.Instance.AttriConvertTable.TryGetValue(attri.ToString(), out convertData))
                {
                    // Each found row yields an SLAttribute built from the row, the hero type and
                    // the primary value, and the results are added together with SLAttribute's +
                    // operator. Example: Strength 10 and Agility 5 give the sum of their two
                    // converted rows.
                    result = result + new SLAttribute(convertData, type, GetAttriValue(attri));
                }
            }
            return result;
        }
    }
}
