using System.Collections.Generic;
using IxdeZo.DataInterface;
using IxdeZo.Role;
using IxdeZo.Skill;

namespace IxdeZo.Stage
{
    /// <summary>
    /// 幽灵英雄: the stand-in body of an invasion target that wanders the normal stage until the
    /// player taps it. It only needs the target's model (its role name) and a walking pace; it never
    /// fights, so it has no skills, no enemy and full health. The target's real data stays with
    /// StageShell until the invasion fight starts.
    /// </summary>
    public class GhostHeroData : IRoleBehaviorData
    {
        // 与英雄相同的步速和体型
        private const float WalkSpeed = 4f;
        private const float BodyRadius = 0.3f;

        private readonly string roleName;
        private readonly List<RoleSkillData> skills = new List<RoleSkillData>();

        public GhostHeroData(string roleName)
        {
            this.roleName = roleName;
        }

        public string RoleName
        {
            get { return roleName; }
        }

        public RoleTypeEnum RoleType
        {
            get { return RoleTypeEnum.Player; }
        }

        public int RoleId
        {
            get { return 0; }
        }

        public float MoveSpeed
        {
            get { return WalkSpeed; }
        }

        public float ModelRadius
        {
            get { return BodyRadius; }
        }

        public float ModelScale
        {
            get { return 1f; }
        }

        public float AttackInterval
        {
            get { return 1f; }
        }

        public float ShootRange
        {
            get { return 0f; }
        }

        public bool IsCrit
        {
            get { return false; }
        }

        public bool HasHitAoe
        {
            get { return false; }
        }

        public float HitAoeRange
        {
            get { return 0f; }
        }

        public List<RoleSkillData> Skills
        {
            get { return skills; }
        }

        /// <summary>
        /// A ghost cannot be hurt; it leaves by being recycled.
        /// </summary>
        public bool ALive
        {
            get { return true; }
        }

        public float HpRatio
        {
            get { return 1f; }
        }

        public RoleFightMode FightMode
        {
            get { return RoleFightMode.Melee; }
        }

        /// <summary>
        /// A ghost picks no fights and keeps nothing of its body.
        /// </summary>
        public void SetEnemy(RoleCpt bh)
        {
        }

        public void SetRoleCpt(RoleCpt role)
        {
        }
    }
}
