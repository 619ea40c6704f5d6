namespace IxdeZo.Data
{
    /// <summary>
    /// 区服状态。
    /// </summary>
    public enum DistrictState
    {
        // 流畅
        Free,
        // 爆满
        Busy,
        // 维护
        Close
    }
}
