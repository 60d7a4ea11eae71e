/*
 * Extension methods that read a repository blob either as raw bytes or as an object built by a
 * data-type mapping. Typed reads first fetch all bytes and then pass them to the mapping's
 * deserializer. Byte reads request content ranges from the blob and copy the returned stream into
 * memory.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    public static partial class RepositoryExtensions
    {
        public static async Task<object> ReadAsync(this IRepositoryBlob blob, DataTypeMapping mapping)
        {
            var bytes = await blob.ReadBytesAsync();
            return mapping.Deserializer(bytes);
        }

        /// <summary>
        /// With no mapping given, the default mapping registered for T is used. The cast throws if
        /// the deserializer returns an object that is not a T.
        /// </summary>
        public static async Task<T> ReadAsync<T>(this IRepositoryBlob blob, DataTypeMapping mapping = null)
        {
            if (mapping == null)
            {
                mapping = DataMapping.Default[typeof(T)];
            }

            return (T) await ReadAsync(blob, mapping);
        }

        public static Task<byte[]> ReadBytesAsync(this IRepositoryBlob blob, int start, int end)
        {
            // Start and end go through unchanged as a single range, and this overload gives no way
            // to cancel.
            return blob.ReadBytesAsync(CancellationToken.None, new ContentRange(start, end));
        }

        public static Task<byte[]> ReadBytesAsync(this IRepositoryBlob blob, params ContentRange[] ranges)
        {
            return blob.ReadBytesAsync(CancellationToken.None, ranges);
        }

        /// <summary>
        /// The stream from the blob's ranged read is copied completely into a memory buffer before
        /// the bytes are returned. The stream is disposed once the copy ends.
        /// </summary>
        public static async Task<byte[]> ReadBytesAsync(this IRepositoryBlob blob, CancellationToken token = default, params ContentRange[] ranges)
        {
            using (var ms = new MemoryStream())
            using (var all = await blob.ReadAsync(token, ranges))
            {
                await all.CopyToAsync(ms);
                ms.Position = 0;
                return ms.ToArray();
            }
        }
    }
}
