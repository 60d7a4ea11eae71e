using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A stored piece of content of a given content type; its hash is the SHA-256 of the content.
    /// </summary>
    public interface IRepositoryBlob : IRepositoryObject, IEquatable<IRepositoryBlob>
    {
        IRepositoryTree Parent { get; }

        string ContentType { get; }

        long ContentLength { get; }

        /// <summary>
        /// Opens the content, or only the given ranges of it, one after the other.
        /// </summary>
        Task<Stream> ReadAsync(CancellationToken token = default, params ContentRange[] ranges);
    }
}
