using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 活跃度宝箱任务存储数据 ("Task_Chest", server "taskData".Chest); ChestTaskInfo is built back
    /// from it. No field is read outside ChestTaskInfo.
    /// </summary>
    [Serializable]
    public class ChestTaskSaveData
    {
    }
}
