/*
 * Holds back actions while a reward animation plays. OpenStoreGeniusSpine sets IsSpineOpen, and
 * after a fixed delay it clears the flag, runs onFinish, then runs the queued actions in the order
 * they were added.
 */
using System;
using System.Collections.Generic;
using IxdeZo.Data;

namespace IxdeZo.UI
{
    /// <summary>
    /// 奖励 Spine 动画的排队：动画播放时（IsSpineOpen）要弹出的奖励界面先排队，
    /// 动画结束后依次打开。
    /// </summary>
    public class SpineManager : Singleton<SpineManager>
    {
        /// <summary>天赋抽奖动画的时长（秒）</summary>
        private const float GeniusSpineTime = 1.5f;

        private readonly Queue<Action> spineQueue = new Queue<Action>();

        public bool IsSpineOpen { get; private set; }

        public void AddSpineQueue(Action action)
        {
            // Nothing here checks IsSpineOpen, so callers decide whether to queue an action or run
            // it now.
            spineQueue.Enqueue(action);
        }

        /// <summary>播放天赋抽奖动画，播完执行 onFinish，再打开排队的界面</summary>
        public void OpenStoreGeniusSpine(Action onFinish)
        {
            IsSpineOpen = true;
            TimeHelper.StartDelayAction(() =>
            {
                IsSpineOpen = false;
                if (onFinish != null)
                {
                    onFinish();
                }
                // Because the loop checks Count on each pass, actions queued during the drain also
                // run in this same drain.
                while (spineQueue.Count > 0)
                {
                    spineQueue.Dequeue()();
                }
            }, GeniusSpineTime);
        }
    }
}
