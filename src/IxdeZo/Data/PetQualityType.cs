namespace IxdeZo.Data
{
    /// <summary>
    /// 伙伴品质 (PetData.Quality, PetSkillPowerData.Quality).
    /// No caller names a member; values read from tables or the server parse by number until
    /// names are added.
    /// </summary>
    public enum PetQualityType
    {
    }
}
