using System;
using System.Collections.Generic;

namespace Talneto.BaselineZ.Data
{
    /// <summary>
    /// Registry of content types: each stored type has one key, one writer to bytes and one reader
    /// from bytes. Lookups work by type or by key.
    /// </summary>
    public sealed class DataTypeMap
    {
        private readonly Dictionary<Type, DataTypeMapping> m_byType = new Dictionary<Type, DataTypeMapping>();
        private readonly Dictionary<string, DataTypeMapping> m_byContentType = new Dictionary<string, DataTypeMapping>();

        public IEnumerable<DataTypeMapping> Mappings => m_byType.Values;

        public DataTypeMapping this[Type type] => m_byType.TryGetValue(type, out var mapping)
            ? mapping
            : throw new KeyNotFoundException($"No data mapping for type {type.FullName}.");

        public DataTypeMapping this[string contentType] => m_byContentType.TryGetValue(contentType, out var mapping)
            ? mapping
            : throw new KeyNotFoundException($"No data mapping for content type '{contentType}'.");

        /// <summary>
        /// A key or type mapped twice throws, so one key never reads as two types.
        /// </summary>
        public DataTypeMap Map<T>(string contentType, Func<T, byte[]> serializer, Func<byte[], T> deserializer)
        {
            return Add(new DataTypeMapping(contentType, typeof(T), x => serializer((T)x), x => deserializer(x)));
        }

        public DataTypeMap Merge(DataTypeMap other)
        {
            foreach (var mapping in other.m_byType.Values)
            {
                Add(mapping);
            }
            return this;
        }

        public bool TryGetMapping(Type type, out DataTypeMapping mapping) => m_byType.TryGetValue(type, out mapping);

        public bool TryGetMapping(string contentType, out DataTypeMapping mapping)
        {
            mapping = null;
            return contentType != null && m_byContentType.TryGetValue(contentType, out mapping);
        }

        private DataTypeMap Add(DataTypeMapping mapping)
        {
            m_byContentType.Add(mapping.ContentType, mapping);
            m_byType.Add(mapping.Type, mapping);
            return this;
        }
    }
}
