using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.Client.Data.Repository.Net
{
    /// <summary>
    /// Reads and writes the objects of a remote storage by their addresses.
    /// </summary>
    public interface IRepositoryClient
    {
        Task<bool> ExistsAsync(Uri uri);

        Task<RepositoryContent> ReadAsync(Uri uri);

        /// <summary>
        /// Asks the remote to check what it holds; the answer is the remote's body.
        /// </summary>
        Task<RepositoryContent> CheckAsync(Uri uri);

        Task WriteAsync(Uri uri, RepositoryContent content, CancellationToken token = default);

        /// <summary>
        /// Writes many blobs in one request, each named by its hash.
        /// </summary>
        Task WriteManyAsync(Uri uri, IEnumerable<(HashUnion hash, RepositoryContent content)> blobs, CancellationToken token = default);
    }
}
