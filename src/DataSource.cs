/// <summary>
/// Where a task value comes from; dungeon tasks sort after the others.
/// </summary>
public enum DataSource
{
    PLAYER,
    SERVER,
    DUNGEON
}
