/*
 * Singleton that keeps one SkillInfo per table row and answers queries about skills and skill
 * fight power. InitLocalData must run before anything reads AllSkillList, including SkillInfo's
 * save-data constructor. It appends rather than replaces, so a second call would duplicate every
 * entry.
 */
using System.Collections.Generic;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 玩家技能管理类
    /// </summary>
    [Hotfix]
    [LuaCallCSharp(GenFlag.No)]
    public class SkillManager : Singleton<SkillManager>
    {

        public List<SkillInfo> AllSkillList;

        public SkillManager()
        {
            this.AllSkillList = new List<SkillInfo>();
        }

        /// <summary>
        /// Counts 175 power per level for each occupied slot. For example, two slotted skills at
        /// levels 2 and 3 give 175 × 5 = 875.
        /// </summary>
        public int GetAllSkillFightPower()
        {
            int power = 0;
            foreach (var skillInfoKV in User.Me.CurHero.SkillSlotInfo)
            {
                if (skillInfoKV.Value != null)
                {
                    power += 175 * skillInfoKV.Value.CurrentLevel;
                }
            }
            return power;
        }

        public override void InitLocalData()
        {
            foreach (SkillData skillData in LocalData.Instance.SkillDataList)
            {
                SkillInfo skillInfo = new SkillInfo(skillData);
                AllSkillList.Add(skillInfo);
            }

        }

        /// <summary>
        /// 获取英雄对应的技能信息
        /// </summary>
        public List<SkillInfo> GetHeroAllSkillList(HeroType theHeroType)
        {
            // The returned list is new, but its items are the shared table instances, so changing
            // them changes AllSkillList.
            return AllSkillList.FindAll(skill => skill.SkillHeroType == theHeroType);
        }

        /// <summary>
        /// 获取英雄对应等级的技能数量
        /// </summary>
        public int GetSkillNumByLevel(int level)
        {
            List<SkillInfo> list = User.Me.CurHero.SkillList.FindAll(t => t.CurrentLevel >= level);
            if (list == null) return 0;
            return list.Count;
        }
    }

}
