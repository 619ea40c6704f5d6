/*
 * Carries one normal-attack hit from RoleCpt.OnHit to RoleDataManager.ProcessHit; AoeRoleList
 * starts empty and is replaced only when the attacker has splash.
 */
using System.Collections.Generic;
using IxdeZo.Role;

namespace IxdeZo
{
    /// <summary>
    /// 一次普通攻击命中：攻击者、目标、是否暴击和溅射到的角色。
    /// </summary>
    public class HitMessage
    {
        public RoleCpt RoleFrom;

        public RoleCpt RoleTo;

        public bool IsCrit;

        public List<RoleCpt> AoeRoleList = new List<RoleCpt>();
    }
}
