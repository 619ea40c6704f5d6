namespace IxdeZo.Data
{
    /// <summary>
    /// 公会加入方式 (entryTerm; sent back as entryMode by name).
    /// No caller names a member; values read from tables or the server parse by number until
    /// names are added.
    /// </summary>
    public enum TermsOfEntry
    {
    }
}
