/*
 * Adds bool and DateTime storage on top of Unity PlayerPrefs, encoding them as an int and an
 * invariant-culture string. The string helpers pass straight through. A value written by SetBool
 * or SetDateTime must be read back with the matching getter, because the encoding belongs to these
 * methods.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace IxdeZo
{
    /// <summary>
    /// PlayerPrefs 扩展：bool、DateTime 以及带默认值的 string。
    /// bool 存为 int (1/0)，DateTime 存为 DateTime.ToBinary() 的字符串。
    /// </summary>
    public static class PlayerPrefsX
    {
        public static void SetBool(string key, bool value)
        {
            PlayerPrefs.SetInt(key, value ? 1 : 0);
        }

        public static bool GetBool(string key)
        {
            // Only a stored 1 reads as true; a missing key defaults to 0, and any other int, such
            // as 2, reads as false.
            return PlayerPrefs.GetInt(key, 0) == 1;
        }

        public static void SetDateTime(string key, DateTime value)
        {
            // ToBinary keeps DateTimeKind, so a local time comes back as local and a UTC time as
            // UTC.
            PlayerPrefs.SetString(key, value.ToBinary().ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 没有保存过（或内容不可读）时返回 DateTime.MinValue。
        /// </summary>
        public static DateTime GetDateTime(string key)
        {
            long binary;
            if (long.TryParse(PlayerPrefs.GetString(key, string.Empty), NumberStyles.Integer, CultureInfo.InvariantCulture, out binary))
            {
                return DateTime.FromBinary(binary);
            }
            return DateTime.MinValue;
        }

        public static void SetString(string key, string value)
        {
            PlayerPrefs.SetString(key, value);
        }

        public static string GetString(string key, string defaultValue)
        {
            return PlayerPrefs.GetString(key, defaultValue);
        }
    }
}
