/*
 * Keeps a repository store in process memory. Commits, trees and blobs share one dictionary keyed
 * by hash string, and the head is a single reference field. ResetAsync clears the dictionary and
 * seeds the empty commit and the empty tree, so a fresh store reads as an empty repository. Both
 * the constructor and Dispose run it. ValidateAsync walks a stored tree recursively and reports
 * blob hashes absent from the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data.Repository;
using System.Linq;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    public sealed class InMemoryStorage : IRepositoryStorage, IDisposable
    {
        public InMemoryStorage()
        {
            // Blocks until seeding finishes; the writes return completed tasks, so the wait ends
            // at once.
            Task.Run(ResetAsync).Wait();
        }

        public async Task ResetAsync()
        {
            m_cache.Clear();
            m_head = Talneto.BaselineZ.Data.Repository.Empty.CommitReference;

            await WriteCommitAsync(Talneto.BaselineZ.Data.Repository.Empty.CommitHash, Talneto.BaselineZ.Data.Repository.Empty.Commit);
            await WriteTreeAsync(Talneto.BaselineZ.Data.Repository.Empty.TreeHash, Talneto.BaselineZ.Data.Repository.Empty.Tree);
        }

        /// <summary>
        /// The three Contains methods share one keyspace, so a stored hash of any kind matches
        /// here.
        /// </summary>
        public Task<bool> ContainsCommitAsync(HashUnion hash)
        {
            return ContainsAsync(hash);
        }

        public Task<bool> ContainsTreeAsync(HashUnion hash)
        {
            return ContainsAsync(hash);
        }

        public Task<bool> ContainsBlobAsync(HashUnion hash)
        {
            return ContainsAsync(hash);
        }

        public Task<ReferenceT> ReadHeadAsync()
        {
            return Task.FromResult(m_head);
        }

        public Task<CommitT> ReadCommitAsync(HashUnion hash)
        {
            return GetAsync<CommitT>(hash);
        }

        public Task<TreeT> ReadTreeAsync(HashUnion hash)
        {
            return GetAsync<TreeT>(hash);
        }
        public Task<RepositoryContent> ReadBlobAsync(HashUnion hash)
        {
            return GetAsync<RepositoryContent>(hash);
        }

        public Task WriteHeadAsync(ReferenceT reference, CancellationToken token = new CancellationToken())
        {
            m_head = reference;
            return Task.CompletedTask;
        }

        public Task WriteCommitAsync(HashUnion hash, CommitT commit, CancellationToken token = new CancellationToken())
        {
            return SetAsync(hash, commit);
        }

        public Task WriteTreeAsync(HashUnion hash, TreeT tree, CancellationToken token = new CancellationToken())
        {
            return SetAsync(hash, tree);
        }

        /// <summary>
        /// The mode and the token are ignored; a blob whose hash is already stored is overwritten.
        /// </summary>
        public Task WriteBlobsAsync(WriteMode mode, IEnumerable<(HashUnion, RepositoryContent)> blobs, CancellationToken token = default(CancellationToken))
        {
            foreach ((var hash, var content) in blobs)
            {
                m_cache[hash.ToHashString()] = content;
            }
            return Task.CompletedTask;
        }

        public async Task<List<HashUnion>> ValidateAsync(HashUnion treeHash)
        {
            // An unknown tree hash throws KeyNotFoundException instead of returning a list.
            if (!await ContainsTreeAsync(treeHash)) { throw new KeyNotFoundException(); }
            var tree = await ReadTreeAsync(treeHash);

            return DoValidate(tree)
                .ToList();
        }

        private Task<bool> ContainsAsync(HashUnion hash)
        {
            return Task.FromResult(m_cache.ContainsKey(hash.ToHashString()));
        }

        private Task<T> GetAsync<T>(HashUnion hash)
        {
            // The indexer throws KeyNotFoundException for an unknown hash, and the cast throws if
            // the stored object is of another kind. Both are thrown before a task is created, not
            // through the returned task.
            return Task.FromResult((T)m_cache[hash.ToHashString()]);
        }

        private Task SetAsync(HashUnion hash, object toCache)
        {
            m_cache[hash.ToHashString()] = toCache;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Resets instead of releasing anything, so the instance is still usable afterwards.
        /// </summary>
        public void Dispose()
        {
            Task.Run(ResetAsync).Wait();
        }
        
        /// <summary>
        /// Depth-first; a child tree is read from the entry itself via AsTree, not looked up in the
        /// dictionary. The same missing blob is yielded once per occurrence, and child types other
        /// than tree and blob are skipped.
        /// </summary>
        private IEnumerable<HashUnion> DoValidate(TreeT tree)
        {
            foreach (var child in tree.Children)
            {
                switch (child.Type)
                {
                    case BlobOrTree.Tree:
                        foreach (var hash in DoValidate(child.AsTree()))
                        {
                            yield return hash;
                        }
                        break;
                    case BlobOrTree.Blob:

                        var blob = child.AsBlob();
                        if (!m_cache.ContainsKey(blob.Hash.ToHashString()))
                        {
                            yield return blob.Hash;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Starts at the empty commit reference; ResetAsync puts it back there.
        /// </summary>
        private ReferenceT m_head = Talneto.BaselineZ.Data.Repository.Empty.CommitReference;

        private readonly Dictionary<string, object> m_cache = new Dictionary<string, object>();
    }
}
