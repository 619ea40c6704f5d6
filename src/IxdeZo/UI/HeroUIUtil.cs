/*
 * Turns a hero class into what the UI shows. The class name comes from HeroManager's table, and
 * the advanced title comes from UpgradeManager by advancement level. The head icon and frame
 * sprite names are built by putting a prefix before the enum name or the frame number.
 */
using IxdeZo.Data;

namespace IxdeZo.UI
{
    /// <summary>
    /// 英雄的显示：职业名称、头像与头像框的精灵名
    /// </summary>
    public static class HeroUIUtil
    {
        /// <summary>
        /// 职业名称（职业表的 Name）
        /// </summary>
        public static string GetHeroTypeDes(HeroType type)
        {
            HeroInfo hero;
            if (Singleton<HeroManager>.Instance.HeroTypeDic.TryGetValue(type, out hero))
            {
                return hero.HeroName;
            }
            // A class missing from HeroTypeDic shows its enum name instead of failing.
            return type.ToString();
        }

        /// <summary>
        /// 进阶后的职业称号。totalLevel 按半级计（进阶、转生各一级），
        /// 显示的进阶等级向上取整：5 得到 3；0 为未进阶，显示职业名称。
        /// </summary>
        public static string GetHeroTypeDes(HeroType type, int totalLevel)
        {
            // Adding the remainder rounds odd totals up, while even totals halve exactly: 4 gives
            // 2.
            int upgradeLevel = totalLevel / 2 + totalLevel % 2;
            return Singleton<UpgradeManager>.Instance.GetHeroNickName(type, upgradeLevel);
        }

        /// <summary>
        /// 职业头像：Warrior 得到 "head_Warrior"
        /// </summary>
        public static string GetHeroHeadIconName(HeroType type)
        {
            return "head_" + type.ToString();
        }

        /// <summary>
        /// 头像框：框 3 得到 "headFrame_3"
        /// </summary>
        public static string GetHeadFrameSpriteName(int frameId)
        {
            return "headFrame_" + frameId.ToString();
        }
    }
}
