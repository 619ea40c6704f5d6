using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 公会任务存储数据: a current or finished guild task ("CurrentData"/"FinishData", server
    /// "guildTaskListData").
    /// </summary>
    [Serializable]
    public class GuildTaskSaveData
    {
        public int ID;
    }
}
