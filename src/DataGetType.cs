/// <summary>
/// 数据获取方式: how a task reads its current value.
/// </summary>
public enum DataGetType
{
    REFLECTION,
    DEFINED_FUNCTION,
    LUA_TABLE
}
