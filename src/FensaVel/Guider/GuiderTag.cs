namespace FensaVel.Guider
{
    /// <summary>
    /// 新手引导标识.
    /// </summary>
    public enum GuiderTag
    {
        Welcome
    }
}
