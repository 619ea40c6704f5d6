using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 等级上限表（LocalData.UpgradeMaxLevelList）：按转生等级排列，第 n 行是转生 n 次后的等级上限。
    /// </summary>
    [Serializable]
    public class UpgradeMaxLevelData
    {
        public int MaxLevel;
    }
}
