/*
 * Pairs the role that deals damage with the role that takes it, and the amount dealt.
 */
using IxdeZo.Role;

namespace IxdeZo.Data
{
    /// <summary>
    /// 一条伤害记录（"NewCombatLog" 事件），DamageAccount 用来统计伤害。
    /// </summary>
    public class CombatLog
    {
        public RoleCpt SourceRole;

        public RoleCpt TargetRole;

        public float DamageValue;
    }
}
