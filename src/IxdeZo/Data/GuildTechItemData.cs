/*
 * Holds one level of a guild tech, built from a tech table row for one bonus type. The constructor
 * chooses which of the row's two value/cost groups applies, by comparing the type's enum name with
 * the row's bonus type names.
 */
namespace IxdeZo.Data
{
    /// <summary>
    /// 公会科技的一级：由科技表一行（GuildTechSetting）和加成类型生成。
    /// 表的一行同时给出两种加成（bonus1Type/value1/cost1 与 bonus2Type/value2/cost2），
    /// 按类型名（"HP"/"Damage"）取对应的一组；类型名都不匹配时生命取第一组、伤害取第二组。
    /// </summary>
    public class GuildTechItemData
    {
        public int techLevel;
        public GuildTechBonusType bonusType;
        /// <summary>
        /// 这一级的加成比例，例如 0.02 表示 +2%。
        /// </summary>
        public float bonusValue;
        /// <summary>
        /// 学习这一级要花的公会币。
        /// </summary>
        public int costGold;
        /// <summary>
        /// 是否已学习；学习成功后由 GuildDataManager 置为 true。
        /// </summary>
        public bool isPurchased;

        public GuildTechItemData(GuildTechSetting setting, bool purchased, GuildTechBonusType type)
        {
            techLevel = setting.level;
            bonusType = type;
            isPurchased = purchased;

            bool useFirst;
            // Both comparisons use the enum name from ToString and are exact. Example: for type HP
            // with bonus1Type "Damage" and bonus2Type "HP", the second group is used.
            if (setting.bonus1Type == type.ToString())
            {
                useFirst = true;
            }
            else if (setting.bonus2Type == type.ToString())
            {
                useFirst = false;
            }
            else
            {
                // Reached only when neither name matches: HP then falls back to the first group
                // and Damage to the second.
                useFirst = type == GuildTechBonusType.HP;
            }
            bonusValue = useFirst ? setting.value1 : setting.value2;
            // The chosen cost is cast to int, which drops any fraction. For example, 150.9 becomes
            // 150.
            costGold = (int)(useFirst ? setting.cost1 : setting.cost2);
        }
    }
}
