using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 成就任务表的一行；ID 相同的行属于同一个成就任务。
    /// </summary>
    [Serializable]
    public class AchievementTaskData
    {
        public int ID;
    }
}
