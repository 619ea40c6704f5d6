/*
 * Lists every kind of effect a buff can carry. RoleBuffManager allows one buff of each kind per
 * role and hands every kind to RoleDataManager when it is added and removed. It adds extra
 * behavior only for Stuned, Burned and Gem_Bleed.
 */
namespace IxdeZo.Skill
{
    /// <summary>
    /// Buff 效果种类。
    /// </summary>
    public enum RoleBuffEffect
    {
        // 属性加成
        ExtraAttackSpeed,
        ExtraAttackDamage,
        ExtraArmourAndMagicRes,
        ExtraCritValue,
        ExtraCritChance,
        ExtraCritDamage,
        ExtraDodgeValue,
        ExtraHit,
        ExtraTenacity,
        ExtraMaxHP,
        ExtraAtkDamage,
        ExtraSkillDamage,
        DamageCounter,
        AmrToMagicRes,
        MagicResToAmr,
        HitAoe,
        RageSpeed,
        CDReduce,
        Leech,
        LessHurtBuff,
        LessAtkHurt,
        LessSkillHurt,
        // 减益
        SlowAttack,
        /// <summary>
        /// On add, the holder is stopped through Stuned; on removal, StunedEnd is called.
        /// </summary>
        Stuned,
        /// <summary>
        /// Burned and Gem_Bleed deal BuffValue damage once per second.
        /// </summary>
        Burned,
        // 光环（对队伍生效）
        ExtraAmrAura,
        ExtraMagicResAura,
        ExtraPhysicAttackAura,
        ExtraMagicAttackAura,
        ExtraAttackSpeedAura,
        LeechAura,
        ReduceAmrAura,
        ReduceMagicResAura,
        LowerPhysicAttackAura,
        LowerMagicAttackAura,
        LowerAttackSpeedAura,
        // 宝石
        Gem_Bleed,
        Gem_ExtraAtk,
        Gem_MissFog,
        // 怪物天赋
        RebornReady,
        LastFight,
        GolemReady,
        BroodReady,
        // 玩法加成
        FastFightBuff,
        PVPExtraHP,
        GuildExtraDMG,
        GuildTechDMG,
        GuildTechHP
    }
}
