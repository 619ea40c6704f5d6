/*
 * Loads four window prefabs, one per frame, and reports progress after each one.
 */
using System;
using System.Collections;
using UnityEngine;

namespace IxdeZo.Stage
{
    /// <summary>
    /// 主场景加载的第四步：预先载入战斗中马上要打开的界面预制体（Resources 会缓存），逐帧报告进度。
    /// </summary>
    public class UIResourcesPreload : MonoSingleton<UIResourcesPreload>
    {
        /// <summary>
        /// Adding a key changes the step size, since progress divides by the array length.
        /// </summary>
        private static readonly string[] WindowKeys = { "MenuFixWindow", "FightWindow", "CommonRewardPopup", "ShortPopUpWindow" };
        private const string WindowPath = "NewResource/UIWindowPrefab/";

        public void Init(Action<float> progress)
        {
            StartCoroutine(Preload(progress));
        }

        private IEnumerator Preload(Action<float> progress)
        {
            for (int i = 0; i < WindowKeys.Length; i++)
            {
                Resources.Load(WindowPath + WindowKeys[i]);
                yield return null;
                if (progress != null)
                {
                    // Progress is reported after the yield, one frame after each load: 0.25, 0.5,
                    // 0.75 and then 1 for the four keys.
                    progress((i + 1f) / WindowKeys.Length);
                }
            }
        }
    }
}
