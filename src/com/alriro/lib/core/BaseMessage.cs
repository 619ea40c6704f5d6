namespace com.alriro.lib.core
{
    /// <summary>
    /// MessagingSystem 排队分发的消息的基类（MessageHandlerDelegate 的参数）。
    /// </summary>
    public class BaseMessage
    {
    }
}
