using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 组队秘境表的一行；TeamSecretInfo 由它构造。
    /// </summary>
    [Serializable]
    public class TeamStageData
    {
    }
}
