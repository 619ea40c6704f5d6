using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 技能存储数据: one skill of the hero (server "heroSkillData").
    /// </summary>
    [Serializable]
    public class SkillSaveData
    {
        public int ID;
        public int CurrentLevel;
        public bool IsSelect;
    }
}
