// Stand-in for the org.json-style JsonOrg.JsonObject used for SDK payloads (kept in a LitJson object),
// and a placeholder for the only-imported namespace org.json.
using LitJson;

namespace JsonOrg
{
    public class JsonObject
    {
        private readonly JsonData data;

        public JsonObject()
        {
            data = new JsonData();
            data.SetJsonType(JsonType.Object);
        }

        public JsonObject(string json)
        {
            data = JsonMapper.ToObject(json);
        }

        public JsonObject Put(string name, object value)
        {
            data[name] = value == null ? null : new JsonData(value);
            return this;
        }

        public string GetString(string name)
        {
            return data[name].ToString();
        }

        public int GetInt(string name)
        {
            JsonData value = data[name];
            if (value.IsInt)
            {
                return (int)value;
            }
            if (value.IsLong)
            {
                return (int)(long)value;
            }
            if (value.IsDouble)
            {
                return (int)(double)value;
            }
            return int.Parse(value.ToString());
        }

        public override string ToString()
        {
            return data.ToJson();
        }
    }
}

namespace org.json
{
    // Placeholder: the namespace is only imported.
    internal static class NamespacePlaceholder
    {
    }
}
