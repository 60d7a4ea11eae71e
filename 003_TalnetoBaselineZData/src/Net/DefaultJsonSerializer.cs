using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Talneto.BaselineZ.Data.Net
{
    /// <summary>
    /// <see cref="IJsonSerializer"/> over System.Text.Json: property names are read without regard
    /// to case, and NaN and infinities are written as named literals.
    /// </summary>
    public sealed class DefaultJsonSerializer : IJsonSerializer
    {
        private static readonly JsonSerializerOptions Options = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals | JsonNumberHandling.AllowReadingFromString,
        };

        public byte[] Serialize(object value)
        {
            return JsonSerializer.SerializeToUtf8Bytes(value, value?.GetType() ?? typeof(object), Options);
        }

        public object Deserialize(Type type, byte[] content)
        {
            return JsonSerializer.Deserialize(content, type, Options);
        }
    }
}
