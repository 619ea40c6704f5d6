namespace IxdeZo.Data
{
    /// <summary>
    /// MessageManager 的事件频道名。
    /// </summary>
    public static class MessageType
    {
        public const string Data = "Data";
    }
}
