namespace IxdeZo.Data
{
    /// <summary>
    /// 额外收益种类（BonusManager.BonusDic 的键）。
    /// </summary>
    public enum BonusEnum
    {
        ExtraExp,
        ExtraGold
    }
}
