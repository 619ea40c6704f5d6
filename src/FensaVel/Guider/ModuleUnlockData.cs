using System;

namespace FensaVel.Guider
{
    /// <summary>
    /// 模块解锁表（LocalData.ModuleUnlockDataList）的一行：通过第 UnlockStage 关后解锁该模块。
    /// </summary>
    [Serializable]
    public class ModuleUnlockData
    {
        /// <summary>
        /// ModuleEnum 的成员名
        /// </summary>
        public string Module;

        public int UnlockStage;
    }
}
