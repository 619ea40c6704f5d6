/*
 * Carries one hit's source, damage type and amount by value.
 */
using IxdeZo.Role;

/// <summary>
/// 一次伤害：来源、伤害类型和数值。
/// </summary>
public struct RoleDamageData
{
    public RoleCpt DamageSource;

    public DamageType DamageType;

    public float DamageValue;
}
