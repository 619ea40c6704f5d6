/*
 * Stores values in PlayerPrefs as JSON text from JsonHelper. A single object and a list use the
 * same storage, read back by LoadPlayerPref or LoadPlayerPrefs. The HasKey check is what turns a
 * missing key into null.
 */
using System.Collections.Generic;
using IxdeZo.Data;
using UnityEngine;

namespace FensaVel.Helper
{
    /// <summary>
    /// 本地存档：对象以 JSON 文本（JsonHelper）存进 PlayerPrefs。没有存过的键读出 null。
    /// </summary>
    public class DBHelper : Singleton<DBHelper>
    {
        public void SavePlayerPrefs(string key, object obj)
        {
            PlayerPrefs.SetString(key, JsonHelper.Serialize(obj));
            // Writes prefs to disk on every call, not only when the application quits.
            PlayerPrefs.Save();
        }

        public T LoadPlayerPref<T>(string key) where T : class
        {
            if (!PlayerPrefs.HasKey(key))
            {
                return null;
            }
            return JsonHelper.Deserialize<T>(PlayerPrefs.GetString(key));
        }

        public List<T> LoadPlayerPrefs<T>(string key) where T : class
        {
            if (!PlayerPrefs.HasKey(key))
            {
                return null;
            }
            return JsonHelper.JsonToClasses<T>(PlayerPrefs.GetString(key));
        }

        /// <summary>整数列表存成逗号分隔的文本，如 [1,2,3] → "1,2,3"</summary>
        public static string GetStringFromIntList(List<int> list)
        {
            // Both a null list and an empty list give "".
            return list == null ? string.Empty : string.Join(",", list);
        }
    }
}
