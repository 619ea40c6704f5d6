/*
 * Reports fake load progress over a few frames, and shows a short message warning of an invasion.
 */
using System;
using System.Collections;
using UnityEngine;
using IxdeZo.Data;

namespace IxdeZo.Stage
{
    /// <summary>
    /// 场景已经建好之后再次"加载"（切换英雄）时的假进度：几帧内把进度从 0 报到 1；
    /// 以及被入侵时的提示。
    /// </summary>
    public class FakeOutter : MonoSingleton<FakeOutter>
    {
        // 假进度分几步报完
        private const int Steps = 5;

        public void FakeInitilize(Action<float> onLoadProgress)
        {
            StartCoroutine(FakeLoad(onLoadProgress));
        }

        private IEnumerator FakeLoad(Action<float> onLoadProgress)
        {
            // With Steps at 5, the callback gets 0, 0.2, 0.4, 0.6, 0.8 and 1: six calls over five
            // frames.
            for (int i = 0; i <= Steps; i++)
            {
                if (onLoadProgress != null)
                {
                    onLoadProgress((float)i / Steps);
                }
                // No wait follows the last report, so the coroutine ends as soon as 1 is sent.
                if (i < Steps)
                {
                    yield return null;
                }
            }
        }

        /// <summary>有玩家入侵时的提示</summary>
        public void ShowInvadeWarn()
        {
            MessageHelper.ShowShortMessage("有玩家正在入侵你的领地！");
        }
    }
}
