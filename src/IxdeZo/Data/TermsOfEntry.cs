namespace IxdeZo.Data
{
    /// <summary>
    /// 公会加入条件 (GuildShowData.EntryTerm, the "entryMode" of create/setting requests): anyone,
    /// only heroes whose power reaches EntryPowerNeeded, or nobody.
    /// </summary>
    public enum TermsOfEntry
    {
        Free,
        PowerNeeded,
        Closed
    }
}
