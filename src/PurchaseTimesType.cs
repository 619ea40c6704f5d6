/// <summary>
/// Kinds of daily buy counters priced by CommonData.GetTimesDiamondPrice
/// (RefreshTimesPriceData.PurchaseType).
/// </summary>
public enum PurchaseTimesType
{
    PurchaseGold,
    BlackStore,
    Build,
    FastFight,
    Pvp,
    Stage,
    Dungeon,
    DressStore,
    GuildStore,
    GuildTask,
    PetDrawing
}
