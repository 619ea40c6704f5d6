/*
 * Drives a pet each frame once OnStart has run. It reads the master from the pet's TargetRoleCpt
 * and asks RoleManager for enemies within 6 units of that master. If there are none, the pet walks
 * back to the master; otherwise it chases the first enemy found. While chasing, it hands that
 * enemy to the pet and fires the pet's skill when the pet is not already casting, the pet's own
 * check passes, and the first skill in its list has behavior data. m_EnemyNear is public and is
 * cleared whenever the pet falls back to following.
 */
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.Role;

namespace IxdeZo.AI
{
    /// <summary>
    /// 宠物 AI：跟在主人身边；主人附近有敌人时记为 m_EnemyNear，靠近它，技能冷却好了就施放
    /// （只有技能表现数据里有的技能才会施放）。
    /// </summary>
    public class PetAICpt : MonoBehaviour
    {
        // 主人多远以内的敌人算"附近"
        private const float EnemySearchRange = 6f;
        // 跟随主人时停下的距离
        private const float FollowDistance = 1.5f;

        [HideInInspector]
        public RoleCpt m_EnemyNear;

        private PetCpt m_Pet;
        private PetMoveCpt m_Move;
        private bool m_Started;

        public void OnStart()
        {
            m_Pet = GetComponent<PetCpt>();
            m_Move = GetComponent<PetMoveCpt>();
            m_EnemyNear = null;
            m_Started = true;
        }

        void Update()
        {
            // Nothing happens until OnStart has cached the components, and the pet also stays idle
            // while it has no master.
            if (!m_Started || m_Pet == null || m_Pet.TargetRoleCpt == null)
            {
                return;
            }
            RoleCpt master = m_Pet.TargetRoleCpt;
            // If the master is dead, has no role data, or has its AI off, the pet only follows it.
            // No enemy search is done and the stale target is dropped.
            if (master.RoleData == null || !master.RoleData.ALive || !master.CheckIsAIOn())
            {
                m_EnemyNear = null;
                Follow(master);
                return;
            }
            List<RoleCpt> enemies;
            // The search is centred on the master, not the pet, so the pet only engages enemies
            // near its master. Only the first enemy of the returned list is used.
            m_EnemyNear = RoleManager.Instance.HasEnemyInRange(master, EnemySearchRange, out enemies, false) ? enemies[0] : null;
            if (m_EnemyNear == null)
            {
                Follow(master);
                return;
            }
            m_Pet.SetEnemy(m_EnemyNear);
            if (m_Move != null)
            {
                // The pet stops at its own NearEnemyLimit from the enemy, not at the 1.5 follow
                // distance.
                m_Move.MoveToTarget(m_EnemyNear.transform, m_Pet.NearEnemyLimit);
            }
            if (!m_Pet.InSkill() && m_Pet.CheckIntoSkill() && HasSkillBehavior())
            {
                m_Pet.TriggerSkill();
            }
        }

        private void Follow(RoleCpt master)
        {
            if (m_Move != null)
            {
                m_Move.MoveToTarget(master.transform, FollowDistance);
            }
        }

        private bool HasSkillBehavior()
        {
            if (m_Pet.MyPetData == null || m_Pet.MyPetData.MySkillList == null || m_Pet.MyPetData.MySkillList.Count == 0)
            {
                return false;
            }
            // Only the first skill of the list is checked, so a pet whose first skill has no
            // behavior data never casts.
            return Config.Instance.GetSkillBehaviorData(m_Pet.MyPetData.MySkillList[0].SkillEffect) != null;
        }
    }
}
