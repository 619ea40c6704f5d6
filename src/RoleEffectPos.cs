/// <summary>
/// 特效挂点位置（Config 里特效配置的 EffectPos）。代码里没有用到成员名。
/// </summary>
public enum RoleEffectPos
{
}
