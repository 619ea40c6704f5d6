using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 活跃度宝箱任务存储数据 ("Task_Chest", server "taskData".Chest); ChestTaskInfo is built back
    /// from it. 进度（活跃度）由每日任务重新算出，只存是否已领取。
    /// </summary>
    [Serializable]
    public class ChestTaskSaveData
    {
        public int ID;
        public bool IsReceived;
    }
}
