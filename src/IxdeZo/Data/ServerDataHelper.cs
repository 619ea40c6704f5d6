/*
 * Reads a saved list out of a server JSON object by key and turns it into typed objects through
 * JsonHelper. The value may be either a JSON string or an inline array.
 */
using System.Collections.Generic;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// 读取服务器数据中的存档列表：data[key] 是 JsonHelper.Serialize 生成的 JSON 字符串（或直接是数组）。
    /// </summary>
    public static class ServerDataHelper
    {
        /// <summary>
        /// 没有该字段或内容为空时返回 null
        /// </summary>
        public static List<T> LoadServerDataList<T>(JsonData data, string key)
        {
            if (data == null || !data.IsObject || !data.ContainsKey(key) || data[key] == null)
            {
                return null;
            }
            JsonData value = data[key];
            // A string value is used as it is; any other value, such as an array, is first written
            // back to JSON text.
            string json = value.IsString ? (string)value : value.ToJson();
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            return JsonHelper.JsonToClasses<T>(json);
        }
    }
}
