using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 升级转生存储数据 ("_Upgrade", server "upgradeData"). cSData holds the rebirth genius reward
    /// and is only meaningful when OnReborn is true.
    /// </summary>
    [Serializable]
    public class UpgradeSaveData
    {
        public int currentLevel;
        public bool OnReborn;
        public CommonRewardSaveData cSData;
    }
}
