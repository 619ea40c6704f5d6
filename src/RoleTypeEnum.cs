/// <summary>
/// 角色种类。
/// </summary>
public enum RoleTypeEnum
{
    // 玩家的英雄
    Player,
    Monster
}
