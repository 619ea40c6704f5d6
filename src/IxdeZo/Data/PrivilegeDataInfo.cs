/*
 * Serializable record of one privilege level's numbers: an ID, a diamond target, two float profit
 * values, and integer counts for purchases, buys, refreshes and timed actions.
 */
namespace IxdeZo.Data
{
    [System.Serializable]
    public class PrivilegeDataInfo
    {
        public int ID;

        public int TargetDiamond;

        public float OffLineProfit;

        public int FastFightTime;

        public int PurchaseGoldTime;

        public int StageRushBuyTime;

        public int DungeonStageRushBuyTime;

        public int PvpBuyTime;

        public int BlackStoreRefreshTime;

        public int BuildTime;

        public float PurchaseGoldProfit;

        public int GuildStoreRefreshTime;

        public int DiamondPlateTime;
    }
}
