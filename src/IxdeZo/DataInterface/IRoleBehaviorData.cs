/*
 * Read-only runtime state of a fighting role, used by RoleCpt for speed, model size, attack
 * timing, range, skills and life state. It also has two setters that link the data to its RoleCpt
 * and to its current enemy.
 */
using System.Collections.Generic;
using IxdeZo.Role;
using IxdeZo.Skill;

namespace IxdeZo.DataInterface
{
    /// <summary>
    /// 战斗中角色的运行时数据。
    /// </summary>
    public interface IRoleBehaviorData
    {
        string RoleName { get; }

        RoleTypeEnum RoleType { get; }

        int RoleId { get; }

        float MoveSpeed { get; }

        float ModelRadius { get; }

        float ModelScale { get; }

        float AttackInterval { get; }

        /// <summary>
        /// RoleCpt.NearLimit treats any value above 0 as a ranged role and uses it directly as the
        /// attack range.
        /// </summary>
        float ShootRange { get; }

        bool IsCrit { get; }

        bool HasHitAoe { get; }

        float HitAoeRange { get; }

        List<RoleSkillData> Skills { get; }

        bool ALive { get; }

        float HpRatio { get; }

        RoleFightMode FightMode { get; }

        void SetEnemy(RoleCpt bh);

        void SetRoleCpt(RoleCpt role);
    }
}
