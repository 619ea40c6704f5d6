using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 天赋存储数据: one genius of the hero (server "heroGeniusData").
    /// </summary>
    [Serializable]
    public class GeniusSaveData
    {
        public int ID;
        public int CurLevel;
        public bool IsEquiped;
        public bool IsUnlocked;
    }
}
