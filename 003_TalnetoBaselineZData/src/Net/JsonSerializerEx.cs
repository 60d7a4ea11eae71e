using System.Text;

namespace Talneto.BaselineZ.Data.Net
{
    public static class JsonSerializerEx
    {
        /// <summary>
        /// The cast throws if the serializer returns an object not assignable to T.
        /// </summary>
        public static T Deserialize<T>(this IJsonSerializer serializer, byte[] content)
        {
            return (T)serializer.Deserialize(typeof(T), content);
        }

        public static string ToJsonString(this IJsonSerializer serializer, object value)
        {
            byte[] array = serializer.Serialize(value);
            // The serializer output is assumed to be UTF-8 encoded.
            return Encoding.UTF8.GetString(array);
        }

        public static T Deserialize<T>(this IJsonSerializer serializer, string json)
        {
            return serializer.Deserialize<T>(Encoding.UTF8.GetBytes(json));
        }
    }
}
