namespace IxdeZo.Data
{
    /// <summary>
    /// Where a genius can be obtained (GeniusData.SourcesString, comma separated).
    /// No caller names a member; values read from tables or the server parse by number until
    /// names are added.
    /// </summary>
    public enum GeniusSourceType
    {
    }
}
