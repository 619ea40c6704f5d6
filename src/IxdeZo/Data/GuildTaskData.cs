using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 公会任务表（LocalData.GuildTaskDataList）的一行；GuildTaskInfo 由它构造。
    /// </summary>
    [Serializable]
    public class GuildTaskData
    {
    }
}
