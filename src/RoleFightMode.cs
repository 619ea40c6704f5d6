/// <summary>
/// 战斗方式。
/// </summary>
public enum RoleFightMode
{
    // 近战
    Melee,
    // 远程
    Shoot
}
