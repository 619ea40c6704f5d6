/*
 * Pairs an aura's effect kind with its strength for a whole team.
 */
using IxdeZo.Skill;

namespace IxdeZo.Fight
{
    /// <summary>
    /// 对整个队伍生效的光环 Buff。
    /// </summary>
    public class RoleTeamBuffData
    {
        public RoleBuffEffect BuffEffect;

        public float BuffValue;
    }
}
