using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 每日通用数据表：每天重置时给的次数。
    /// </summary>
    [Serializable]
    public class DailyCommonData
    {
        // 每日扫荡次数
        public int LeftStageRushTime;

        // 每日副本扫荡次数
        public int LeftDungeonStageRushTime;

        // 每日竞技场次数
        public int PvpTime;
    }
}
