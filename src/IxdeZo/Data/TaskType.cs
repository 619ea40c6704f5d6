namespace IxdeZo.Data
{
    /// <summary>
    /// 任务目标类型 (TaskTypeKey of the happy-seven-days and upgrade task tables).
    /// No caller names a member; values read from tables or the server parse by number until
    /// names are added.
    /// </summary>
    public enum TaskType
    {
    }
}
