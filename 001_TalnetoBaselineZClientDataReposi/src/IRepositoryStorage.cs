using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// Where a repository keeps its head, commits, trees and blobs, each by its hash.
    /// </summary>
    public interface IRepositoryStorage
    {
        Task ResetAsync();

        Task<bool> ContainsCommitAsync(HashUnion hash);

        Task<bool> ContainsTreeAsync(HashUnion hash);

        Task<bool> ContainsBlobAsync(HashUnion hash);

        Task<ReferenceT> ReadHeadAsync();

        Task<CommitT> ReadCommitAsync(HashUnion hash);

        Task<TreeT> ReadTreeAsync(HashUnion hash);

        Task<RepositoryContent> ReadBlobAsync(HashUnion hash);

        Task WriteHeadAsync(ReferenceT reference, CancellationToken token = default);

        Task WriteCommitAsync(HashUnion hash, CommitT commit, CancellationToken token = default);

        Task WriteTreeAsync(HashUnion hash, TreeT tree, CancellationToken token = default);

        Task WriteBlobsAsync(WriteMode mode, IEnumerable<(HashUnion, RepositoryContent)> blobs, CancellationToken token = default);

        /// <summary>
        /// Lists the blobs under the tree that this storage does not hold.
        /// </summary>
        Task<List<HashUnion>> ValidateAsync(HashUnion treeHash);
    }
}
