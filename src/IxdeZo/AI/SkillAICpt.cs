/*
 * Casts a hero's active skills automatically once Initialize has given it a hero; without a hero,
 * Update returns at once. Each frame it gives up if the hero is out of action. Otherwise it walks
 * the skill list in order and casts the first ready active skill that has an enemy within range,
 * so at most one skill is cast per frame.
 */
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.Data;
using IxdeZo.Role;
using IxdeZo.Skill;

namespace IxdeZo.AI
{
    /// <summary>
    /// 自动放技能：打开时，英雄在战斗中（AI 开着、活着、没在施法或眩晕）且技能范围内有敌人，
    /// 就按技能栏顺序放出第一个冷却好了的主动技能。
    /// 怪物预制体上也挂着它（没有 Initialize，不做事），公会首领战结束时 StageShell 把它关掉。
    /// </summary>
    public class SkillAICpt : MonoBehaviour
    {
        // 没有技能表现数据时的施放距离
        private const float DefaultSkillRange = 4f;

        private Hero m_Hero;

        public void Initialize(Hero hero)
        {
            m_Hero = hero;
        }

        void Update()
        {
            if (m_Hero == null || m_Hero.RoleData == null || !m_Hero.CheckIsAIOn() || !m_Hero.RoleData.ALive
                || m_Hero.IsStuned || m_Hero.IsCastingSkill() || m_Hero.RoleData.IsUnderFakeDead)
            {
                return;
            }
            foreach (RoleSkillData skill in m_Hero.RoleData.Skills)
            {
                // Skips passive skills, skills still cooling down, and skills flagged as unable to
                // trigger.
                if (skill.SkillBaseData.SkillType != SkillType.Active || skill.SkillCDRemain > 0f || !skill.IsAbleToTrigger)
                {
                    continue;
                }
                Config.SkillBehaviorData behavior = Config.Instance.GetSkillBehaviorData(skill.SkillBaseData.SkillEffect);
                float range = behavior != null ? behavior.SkillRange : DefaultSkillRange;
                List<RoleCpt> enemies;
                // The search range is never below the hero's NearLimit. With NearLimit 5 and a
                // skill range of 3, enemies are searched within 5.
                if (RoleManager.Instance.HasEnemyInRange(m_Hero, Mathf.Clamp(range, m_Hero.NearLimit, float.MaxValue), out enemies, false))
                {
                    m_Hero.TriggerSkill(skill);
                    return;
                }
            }
        }
    }
}
