namespace FensaVel.Guider
{
    /// <summary>
    /// Modules unlocked by stage progress (GuiderManager.UnlockedModuleList).
    /// </summary>
    public enum ModuleEnum
    {
        Attribute,
        Skill,
        Genius,
        Refine,
        FastFight,
        PVP,
        Team,
        PetCommon,
        Artifact
    }
}
