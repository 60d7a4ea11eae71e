/*
 * Adds typed and string-based helpers on IJsonSerializer, which works on UTF-8 byte arrays: the
 * typed calls cast the untyped result, and string input or output passes through UTF-8 encoding.
 */
using System.Text;

namespace Talneto.BaselineZ.Data.Net
{
    public static class JsonSerializerEx
    {
        public static T Deserialize<T>(this IJsonSerializer serializer, byte[] content)
        {
            // The cast throws if the object returned is not a T.
            return (T)serializer.Deserialize(typeof(T), content);
        }

        /// <summary>
        /// With <paramref name="indented"/> the serializer's output is written again, indented.
        /// </summary>
        public static string ToJsonString(this IJsonSerializer serializer, object value, bool indented = false)
        {
            byte[] array = serializer.Serialize(value);
            if (indented)
            {
                // Parsing needs the serializer's bytes to be valid JSON; the document is disposed
                // once its root element has been written out again.
                using var document = System.Text.Json.JsonDocument.Parse(array);
                return System.Text.Json.JsonSerializer.Serialize(document.RootElement, new System.Text.Json.JsonSerializerOptions { WriteIndented = true });
            }
            return Encoding.UTF8.GetString(array);
        }

        public static T Deserialize<T>(this IJsonSerializer serializer, string json)
        {
            return serializer.Deserialize<T>(Encoding.UTF8.GetBytes(json));
        }
    }
}
