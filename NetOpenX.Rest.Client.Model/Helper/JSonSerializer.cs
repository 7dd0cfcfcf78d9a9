using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Helper
{
    /// <summary>
    /// JSON through Newtonsoft.Json with its default settings; a property skips its null value
    /// only where its own attribute says so.
    /// </summary>
    public static class JSonSerializer<T>
    {
        public static string Serialize(T value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
