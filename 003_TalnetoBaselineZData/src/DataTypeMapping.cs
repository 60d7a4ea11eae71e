using System;

namespace Talneto.BaselineZ.Data
{
    /// <summary>
    /// One entry of a <see cref="DataTypeMap"/>: the stored key of a type with its serializer and
    /// deserializer.
    /// </summary>
    public sealed class DataTypeMapping
    {
        public DataTypeMapping(string contentType, Type type, Func<object, byte[]> serializer, Func<byte[], object> deserializer)
        {
            ContentType = contentType;
            Type = type;
            Serializer = serializer;
            Deserializer = deserializer;
        }

        public string ContentType { get; }

        public Type Type { get; }

        public Func<object, byte[]> Serializer { get; }

        public Func<byte[], object> Deserializer { get; }
    }
}
