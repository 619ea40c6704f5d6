using System.Collections.Generic;

namespace com.alriro.lib.core
{
    /// <summary>
    /// 消息队列：触发回调里不直接处理消息，先排队（如 DoorObj 的 DoorMessage），由关心的一方稍后取走。
    /// 队列只保留最近的若干条，没人取时不会无限增长。
    /// </summary>
    public class MessagingSystem : Singleton<MessagingSystem>
    {
        private const int MaxQueued = 64;

        private readonly Queue<BaseMessage> queue = new Queue<BaseMessage>();

        public void QueueMessage(BaseMessage message)
        {
            if (message == null)
            {
                return;
            }
            queue.Enqueue(message);
            while (queue.Count > MaxQueued)
            {
                queue.Dequeue();
            }
        }
    }
}
