using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 成就任务存储数据 ("Task_Achievement", server "taskData".Achievement): 当前阶段、进度与是否已领取。
    /// </summary>
    [Serializable]
    public class AchievementTaskSaveData
    {
        public int ID;
        public int Stage;
        public int CurrentValue;
        public bool IsReceived;
    }
}
