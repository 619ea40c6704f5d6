namespace IxdeZo.Data
{
    /// <summary>
    /// Kind of a chat line.
    /// </summary>
    public enum ChatLineTypeEnum
    {
        normal,
        redpack,
        whisper
    }
}
