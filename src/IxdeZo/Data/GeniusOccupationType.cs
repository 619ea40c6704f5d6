namespace IxdeZo.Data
{
    /// <summary>
    /// Which hero classes a genius suits: physical, magic, or both (Universe).
    /// </summary>
    public enum GeniusOccupationType
    {
        Physical,
        Magic,
        Universe
    }
}
