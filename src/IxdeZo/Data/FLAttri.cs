namespace IxdeZo.Data
{
    /// <summary>
    /// 一级属性. DataDefine picks random values from the whole enum, so it holds the six only.
    /// </summary>
    public enum FLAttri
    {
        Strength,
        Agility,
        Intelligence,
        Spirit,
        Stamina,
        Luck
    }
}
