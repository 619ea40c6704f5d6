namespace com.alriro.lib.core
{
    /// <summary>
    /// 消息队列：触发回调里不直接处理消息，先排队（如 DoorObj 的 DoorMessage），由关心的一方稍后取走。
    /// 这一版没有取消息的一方，排队的消息直接丢掉。
    /// </summary>
    public class MessagingSystem : Singleton<MessagingSystem>
    {
        public void QueueMessage(BaseMessage message)
        {
        }
    }
}
