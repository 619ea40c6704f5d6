using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 精炼存储数据: refine level and rank of one equipment slot; Position is an EquipPos name.
    /// </summary>
    [Serializable]
    public class RefineAttriSaveData
    {
        public string Position;
        public int CurrentLevel;
        public int CurrentRank;
    }
}
