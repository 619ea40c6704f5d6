using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 成就任务存储数据 ("Task_Achievement", server "taskData".Achievement).
    /// </summary>
    [Serializable]
    public class AchievementTaskSaveData
    {
        public int ID;
    }
}
