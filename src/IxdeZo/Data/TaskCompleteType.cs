namespace IxdeZo.Data
{
    /// <summary>
    /// 任务完成状态. Task lists sort ascending by this value, so rewards ready to claim come
    /// first and claimed ones last.
    /// </summary>
    public enum TaskCompleteType
    {
        Complete,
        Uncomplete,
        Received
    }
}
