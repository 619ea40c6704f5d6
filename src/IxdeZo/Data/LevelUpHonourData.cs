/*
 * Holds one row of the skill level-up table: a level and its honour cost.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 技能升级表：每个技能等级需要的荣誉值。
    /// </summary>
    [Serializable]
    public class LevelUpHonourData
    {
        public int Level;

        public int Cost;
    }
}
