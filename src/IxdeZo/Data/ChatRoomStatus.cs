namespace IxdeZo.Data
{
    /// <summary>
    /// How busy a chat room is.
    /// </summary>
    public enum ChatRoomStatus
    {
        low,
        medium,
        high
    }
}
