/*
 * Blob of a stored tree: its name, hash, content type and length come from the stored BlobT at
 * construction. The bytes are fetched from the storage only when ReadAsync is called.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A blob of a stored tree; its content is read from the storage when asked for.
    /// </summary>
    internal sealed class StorageBlob : RepositoryBlobBase
    {
        private readonly BlobT m_blob;
        private readonly IRepositoryStorage m_storage;

        public StorageBlob(BlobT blob, IRepositoryStorage storage)
            : base(blob.Name)
        {
            m_blob = blob;
            m_storage = storage;
            Hash = blob.Hash.ToHash();
        }

        public override IHash Hash { get; }

        public override string ContentType => m_blob.ContentType;

        public override long ContentLength => m_blob.ContentLength;

        public override async Task<Stream> ReadAsync(CancellationToken token = default, params ContentRange[] ranges)
        {
            // Each call fetches the whole blob again by its stored hash. Ranges are cut
            // afterwards, in memory.
            var content = await m_storage.ReadBlobAsync(m_blob.Hash);
            // Read-only stream. For example, ranges 0–9 and 20–29 give 20 bytes, and no ranges
            // give the whole blob.
            return new MemoryStream(content.Data.Slice(ranges), false);
        }
    }
}
