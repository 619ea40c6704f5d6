namespace IxdeZo.Data
{
    /// <summary>
    /// 抽奖类型: silver and gold genius draws (once or ten times) and the store's random goods.
    /// </summary>
    public enum RandomType
    {
        SilverOnce,
        SilverTence,
        GoldOnce,
        GoldTence,
        Store
    }
}
