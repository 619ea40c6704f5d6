namespace IxdeZo.Data
{
    /// <summary>
    /// 好友币领取状态 of a friend row (the server sends the number).
    /// </summary>
    public enum ReceiveState
    {
        NotAvailable,
        Available,
        Received
    }
}
