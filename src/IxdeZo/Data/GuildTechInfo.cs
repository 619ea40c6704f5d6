/*
 * Holds both tech lines of the guild tech tree. The bonuses are not stored: each read of
 * HPbonusValue or DMGbonusValue sums the bonusValue of the levels marked isPurchased. HeroInfo
 * multiplies the hero's HP and attacks by one plus these sums.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 公会科技树：生命和伤害两条科技线、服务器记录的已学等级，以及由已学科技算出的加成。
    /// 退出公会（GuildDataManager.ResetModule）时保留，已学科技继续生效。
    /// </summary>
    public class GuildTechInfo
    {
        public List<GuildTechItemData> HPTechDataList = new List<GuildTechItemData>();
        public List<GuildTechItemData> DMGTechDataList = new List<GuildTechItemData>();

        /// <summary>
        /// 登录时服务器给出的已学等级（guildSimpleData.HPLevel / DMGLevel）。
        /// </summary>
        public int myHPTechLevel;
        public int myDMGTechLevel;

        /// <summary>
        /// 生命加成：已学各级的加成之和。
        /// </summary>
        public float HPbonusValue
        {
            get { return SumBonus(HPTechDataList); }
        }

        /// <summary>
        /// 伤害加成：已学各级的加成之和。
        /// </summary>
        public float DMGbonusValue
        {
            get { return SumBonus(DMGTechDataList); }
        }

        /// <summary>
        /// With an empty list, or no purchased levels, the sum is 0 and the multiplier stays at 1.
        /// Example: levels worth 0.02 and 0.03 purchased and one worth 0.05 not purchased give
        /// 0.05.
        /// </summary>
        static float SumBonus(List<GuildTechItemData> list)
        {
            float sum = 0f;
            foreach (GuildTechItemData item in list)
            {
                if (item.isPurchased)
                {
                    sum += item.bonusValue;
                }
            }
            return sum;
        }
    }
}
