using System;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    /// <summary>
    /// 职业称号: the title, nickname and reward skill a hero type earns at one advancement level
    /// (a row of UpgradeHeroTypeDataList, grouped by UpgradeManager.HeroTypeRewardLabelDic).
    /// </summary>
    public class HeroTypeRewadLabel
    {
        public HeroType TheHeroType { get; private set; }

        public ObscuredInt Level { get; private set; }

        public string Label1 { get; private set; }

        public string NickName { get; private set; }

        private readonly int rewardSkillId;

        public HeroTypeRewadLabel(UpgradeHeroTypeRewardData data)
        {
            TheHeroType = (HeroType)Enum.Parse(typeof(HeroType), data.HeroType);
            Level = data.Level;
            Label1 = data.Label1;
            NickName = data.NickName;
            rewardSkillId = data.SkillID;
        }

        /// <summary>
        /// 昵称对应的技能; null when the level grants none. Looked up on use, because the skill table
        /// may be loaded after the labels.
        /// </summary>
        public SkillInfo RewardSkill
        {
            get
            {
                if (rewardSkillId == 0)
                {
                    return null;
                }
                return Singleton<SkillManager>.Instance.AllSkillList.Find(t => t.Id == rewardSkillId);
            }
        }
    }
}
