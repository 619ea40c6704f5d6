namespace IxdeZo.Data
{
    /// <summary>
    /// Result of a PvP fight handed to "TopPvpRankPopup" / "PvpResultPopup" as "topRankData".
    /// RankDelta is OldRank minus CurrentRank, so a better rank gives a positive value.
    /// </summary>
    public class topRankData
    {
        public int CurrentRank;
        public int OldRank;
        public int RankDelta;
        public int RewardDiamond;
    }
}
