namespace IxdeZo.Data
{
    /// <summary>
    /// What caused a power change (named only in a hot-fix delegate).
    /// No caller names a member.
    /// </summary>
    public enum PowerChangeTriggerEnum
    {
    }
}
