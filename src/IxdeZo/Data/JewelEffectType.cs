namespace IxdeZo.Data
{
    /// <summary>
    /// 宝石效果: the six first-level attributes, then the special gem effects.
    /// </summary>
    public enum JewelEffectType
    {
        Strength,
        Agility,
        Intelligence,
        Spirit,
        Stamina,
        Luck,
        Gem_ExtraAtk,
        Gem_Bleed,
        Gem_MissFog,
        Gem_Fog,
        Gem_StarFall,
        Gem_LightChain
    }
}
