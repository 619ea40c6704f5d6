namespace IxdeZo.Data
{
    /// <summary>
    /// Hero class an equipment or fashion fits; names match HeroType so they compare by
    /// name. ALL is the same value as All (both spellings are used).
    /// </summary>
    public enum MatchedHeroType
    {
        All,
        Warrior,
        Knight,
        Archer,
        Mage,
        ALL = All
    }
}
