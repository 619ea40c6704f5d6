using IxdeZo.Role;

/// <summary>
/// 一次治疗：来源和治疗量。
/// </summary>
public struct RoleHealData
{
    public RoleCpt HealSource;

    public float HealAmount;
}
