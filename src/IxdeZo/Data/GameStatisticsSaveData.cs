/*
 * Serializable snapshot of every GameStatisticsData value as a plain int. Save fills it for local
 * and server storage, and both load paths read it back.
 */
using FensaVel;

namespace IxdeZo.Data
{
    [System.Serializable]
    public class GameStatisticsSaveData 
    {
        public int MeltEquipNum;
        public int FastFightNum;
        public int DuelNum;
        public int RefineNum;
        public int BuildEquipNum;
        public int PurchaseGoldNum;
        public int TotalFastFightNum;
        public int MaxStage;
        public int MaxFight;
        public int KillBossFailTimes;
        public int FastFightState;
    }
}
