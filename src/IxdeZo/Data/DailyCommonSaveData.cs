/*
 * Serializable record of the daily counters: the remaining rush counts, plus per-day counters for
 * buying, refreshing, drawing and building. All are plain ints, so the object can be written to
 * save data and read back as is.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 每日重置数据: plain int copy of DailyDataManager's daily counters ("DailyResetData",
    /// server "dailyResetData").
    /// </summary>
    [Serializable]
    public class DailyCommonSaveData
    {
        public int LeftStageRushTime;
        public int LeftDungeonStageRushTime;
        public int StageRushBuyTime_Num;
        public int DungeonStageRushBuyTime_Num;
        public int LeftPvpRushTime;
        public int PvpBuyTimes_Num;
        public int BlackStoreTimes_Num;
        public int BuildTime_Num;
        public int FastFightTime_Num;
        public int PurchaseGoldTime_Num;
        public int RefreshPetTime_num;
        public int PetDrawingOnceTimes;
        public int GuildTaskRefreshTimes;
        public int GuildStoreRefreshTime;
        public int DressStoreRefreshTime;
    }
}
