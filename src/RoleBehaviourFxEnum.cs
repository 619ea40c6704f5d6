/// <summary>
/// 角色表现特效种类（RoleFxCpt.TriggerEffect）。
/// </summary>
public enum RoleBehaviourFxEnum
{
    None,
    // 受击
    NormalHited,
    CriticalHited,
    HitMiss,
    Heal,
    Leech,
    Stuned,
    Thunder,
    // 拾取
    EatCoin,
    EatExp,
    EatBox,
    // 宝石
    Gem_Miss,
    Gem_Rend,
    // 宠物
    Pet_Burn,
    Pet_LowAmrRes,
    // 怪物天赋
    Monster_Brood,
    Monster_Golem,
    Monster_LastFight,
    // 弓箭手技能
    Acher_FSJBuff
}
