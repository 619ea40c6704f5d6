/// <summary>
/// 伤害类型。
/// </summary>
public enum DamageType
{
    // 物理伤害
    PhysicalDamage,
    // 魔法伤害
    MagicDamage
}
