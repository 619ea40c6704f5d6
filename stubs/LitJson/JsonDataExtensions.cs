// Addition to the LitJson package (0.19.0): JsonData.Contains(string), which that version lacks; it
// forwards to ContainsKey.
namespace LitJson
{
    public static class JsonDataExtensions
    {
        public static bool Contains(this JsonData data, string key)
        {
            return data.ContainsKey(key);
        }
    }
}
