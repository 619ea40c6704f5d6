/*
 * Static combat stats of a hero or monster: HP, attack, secondary ratings, damage type and level,
 * all getter-only.
 */
namespace IxdeZo.DataInterface
{
    /// <summary>
    /// 角色的静态属性（怪物、英雄）。
    /// </summary>
    public interface IRoleData
    {
        float MaxHP { get; }

        float Attack { get; }

        float Crit { get; }

        float Hit { get; }

        float Dodge { get; }

        float Tenacity { get; }

        float Arp { get; }

        float Mgp { get; }

        DamageType DamageType { get; }

        int RoleLevel { get; }
    }
}
