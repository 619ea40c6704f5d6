/// <summary>
/// 角色模型大小（RoleCpt.ModelSize）。代码里没有用到成员名。
/// </summary>
public enum RoleModeSize
{
}
