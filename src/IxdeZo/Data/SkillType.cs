namespace IxdeZo.Data
{
    /// <summary>
    /// 技能类型.
    /// </summary>
    public enum SkillType
    {
        Active,
        Passive
    }
}
