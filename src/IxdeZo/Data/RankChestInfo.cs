/*
 * A power ranking chest activity, built from activity data through BaseActivityInfo and tagged
 * with its own source label.
 */
namespace IxdeZo.Data
{
    /// <summary>
    /// 战力榜宝箱：历史最高战力（EDTotalRankManager.RefreshPowerFight 写入 CurrentValue）达到目标后可领取。
    /// </summary>
    public class RankChestInfo : BaseActivityInfo
    {
        public RankChestInfo(EDActivityData data) : base(data)
        {
            SetActivitySource("战力宝箱");
        }
    }
}
