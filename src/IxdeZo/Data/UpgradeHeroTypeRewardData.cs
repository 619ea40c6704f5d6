/*
 * A serializable row of the per-class rebirth title table: class name, level, a label, a nickname
 * and a skill id.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 各职业转生称号表的一行；HeroTypeRewadLabel 由它构造。
    /// </summary>
    [Serializable]
    public class UpgradeHeroTypeRewardData
    {
        public string HeroType;

        public int Level;

        public string Label1;

        public string NickName;

        public int SkillID;
    }
}
