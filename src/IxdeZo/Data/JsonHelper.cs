/*
 * Wraps LitJson's JsonMapper for whole objects and for JSON arrays read into lists. The static
 * constructor registers converters for ObscuredInt, ObscuredFloat and ObscuredBool before any
 * method here runs, so these fields travel as plain numbers and booleans.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// JSON 序列化工具（LitJson）。本地存档、服务器存档各段和 recoveryData 里的字符串都由它生成；
    /// 配置表（数据包 localdata 里的 JSON 数组）也由它读成行对象。
    /// 防作弊类型 Obscured* 按其明文值读写。
    /// </summary>
    public static class JsonHelper
    {
        static JsonHelper()
        {
            JsonMapper.RegisterExporter<ObscuredInt>((value, writer) => writer.Write((int)value));
            // Written as a double because LitJson's JsonWriter has no float overload.
            JsonMapper.RegisterExporter<ObscuredFloat>((value, writer) => writer.Write((double)(float)value));
            JsonMapper.RegisterExporter<ObscuredBool>((value, writer) => writer.Write((bool)value));
            // LitJson passes whole numbers to importers as int or as long depending on their size,
            // so ObscuredInt needs an importer for each.
            JsonMapper.RegisterImporter<int, ObscuredInt>(value => value);
            JsonMapper.RegisterImporter<long, ObscuredInt>(value => (int)value);
            // A float field may appear in JSON as a whole number, read as int, or with a fraction,
            // read as double, so both sources are mapped.
            JsonMapper.RegisterImporter<int, ObscuredFloat>(value => (float)value);
            JsonMapper.RegisterImporter<double, ObscuredFloat>(value => (float)value);
            JsonMapper.RegisterImporter<bool, ObscuredBool>(value => value);
        }

        /// <summary>对象转 JSON 文本</summary>
        public static string Serialize(object obj)
        {
            return JsonMapper.ToJson(obj);
        }

        /// <summary>JSON 文本转对象</summary>
        public static T Deserialize<T>(string json)
        {
            return JsonMapper.ToObject<T>(json);
        }

        /// <summary>JSON 数组文本转对象列表</summary>
        public static List<T> JsonToClasses<T>(string json)
        {
            return JsonMapper.ToObject<List<T>>(json);
        }
    }
}
