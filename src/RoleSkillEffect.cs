/// <summary>
/// 技能效果种类；表里用成员名（Enum.Parse）。
/// </summary>
public enum RoleSkillEffect
{
    // 英雄技能
    Physic_DoubleEdgeStrike,
    /// <summary>
    /// Without explicit values, each member takes the next integer. This one is 1, and inserting a
    /// member above it shifts every later value.
    /// </summary>
    Physic_CorruptArrow,
    PhysicAOE_StormArrow,
    Magic_FrostNova,
    Magic_ThunderRage,
    MagicAOE_Blizzard,
    // 宠物技能
    FireBreath_Dragon,
    FrozenBreath_Dragon,
    Light_Horse,
    Shock_Griffin,
    // 宝石技能
    Gem_Fog,
    Gem_LightChain,
    Gem_StarFall,
    // 怪物技能
    Monster_SlowAttack
}
