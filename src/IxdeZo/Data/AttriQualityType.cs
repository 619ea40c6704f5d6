namespace IxdeZo.Data
{
    /// <summary>
    /// 伙伴辅助属性品质 (PetAssistAttriData and PetAttriPowerData rows).
    /// No caller names a member; values read from tables or the server parse by number until
    /// names are added.
    /// </summary>
    public enum AttriQualityType
    {
    }
}
