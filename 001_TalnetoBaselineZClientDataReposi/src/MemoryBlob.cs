/*
 * Holds a blob's bytes in memory, hashes them once at construction with the default hash factory,
 * and serves each read as a read-only memory stream over the content or the requested ranges.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A blob whose content is held in memory, as built before a commit.
    /// </summary>
    public sealed class MemoryBlob : RepositoryBlobBase
    {
        private readonly byte[] m_content;

        public MemoryBlob(string name, string contentType, byte[] content)
            : base(name)
        {
            ContentType = contentType;
            m_content = content;
            // The array is kept rather than copied, and the hash is computed only here, so later
            // changes to the array leave the hash unchanged.
            Hash = HashFactory.Default.ComputeHash(content);
        }

        public override IHash Hash { get; }

        public override string ContentType { get; }

        public override long ContentLength => m_content.LongLength;

        public override Task<Stream> ReadAsync(CancellationToken token = default, params ContentRange[] ranges)
        {
            return Task.FromResult<Stream>(new MemoryStream(m_content.Slice(ranges), false));
        }
    }
}
