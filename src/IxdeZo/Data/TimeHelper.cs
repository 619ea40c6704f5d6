/*
 * Converts server Unix-second timestamp strings to and from local DateTime values through one UTC
 * epoch. It also runs delayed actions as coroutines on a hidden GameObject, which is created on
 * first use and kept across scene loads.
 */
using System;
using System.Collections;
using System.Globalization;
using UnityEngine;
using Object = UnityEngine.Object;

namespace IxdeZo.Data
{
    /// <summary>
    /// 时间工具：服务器时间戳（Unix 秒，字符串）与本地 DateTime 互转；延时执行。
    /// </summary>
    public static class TimeHelper
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static DateTime TimeStampToDateTime(string timeStamp)
        {
            // Parsing uses the invariant culture, so "1.5" reads the same in every locale; a
            // non-numeric string throws FormatException.
            double seconds = double.Parse(timeStamp, CultureInfo.InvariantCulture);
            return UnixEpoch.AddSeconds(seconds).ToLocalTime();
        }

        public static string DateTimeToTimeStamp(DateTime time)
        {
            // The long cast truncates fractions of a second, so 1.9 seconds after the epoch gives
            // "1" and a round trip drops sub-seconds.
            return ((long)(time.ToUniversalTime() - UnixEpoch).TotalSeconds).ToString(CultureInfo.InvariantCulture);
        }

        private static DelayRunner runner;

        /// <summary>delay 秒（游戏时间）后执行 action</summary>
        public static void StartDelayAction(Action action, float delay)
        {
            // Unity's == reports a destroyed component as null, so a host that was destroyed is
            // rebuilt here on the next call.
            if (runner == null)
            {
                GameObject go = new GameObject("TimeHelper");
                Object.DontDestroyOnLoad(go);
                runner = go.AddComponent<DelayRunner>();
            }
            runner.StartCoroutine(RunDelayAction(action, delay));
        }

        private static IEnumerator RunDelayAction(Action action, float delay)
        {
            // WaitForSeconds counts scaled game time, so a time scale of 0 holds the action back
            // indefinitely.
            yield return new WaitForSeconds(delay);
            if (action != null)
            {
                action();
            }
        }

        /// <summary>延时协程挂在这个隐藏物体上</summary>
        private class DelayRunner : MonoBehaviour
        {
        }
    }
}
