using IxdeZo.Role;
using IxdeZo.Skill;

namespace IxdeZo.Fight
{
    /// <summary>
    /// 角色身上正在生效的一个 Buff。
    /// </summary>
    public class RoleBuffData
    {
        // 挂着这个 Buff 的角色
        public RoleCpt BelongedRole;

        // 施加 Buff 的角色
        public RoleCpt SourceRole;

        public RoleBuffEffect BuffEffect;

        public float BuffValue;

        public float SecondaryBuffValue;

        // 持续时间(秒)
        public float LifeTime;

        // 已经过去的时间(秒)
        public float LifeTimer;
    }
}
