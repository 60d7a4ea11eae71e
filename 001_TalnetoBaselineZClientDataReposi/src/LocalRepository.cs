/*
 * Builds commits in the local IRepositoryStorage and moves commits between it and a remote one.
 * CommitAsync stores a tree's new blobs, the tree, the commit and finally the head. PullAsync and
 * PushAsync both follow parent links from a head back to the first commit the other side holds.
 * They replay those commits oldest first with their trees and blobs, and move the head last.
 * Hashes are compared by their string form throughout, and the empty commit hash marks the start
 * of history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A repository that commits into its local storage, pulls the remote head with what it needs,
    /// and pushes the local commits that the remote lacks.
    /// </summary>
    public sealed class LocalRepository : IRepository
    {
        /// <summary>
        /// Blobs sent to the remote in one batch.
        /// </summary>
        private const int BatchSize = 32;

        public LocalRepository(string id, IRepositoryStorage local, IRepositoryStorage remote)
        {
            Id = id;
            Local = local;
            Remote = remote;
        }

        public string Id { get; }

        /// <summary>
        /// The local storage can be replaced after construction, and each call reads whichever
        /// storage is set at that moment.
        /// </summary>
        public IRepositoryStorage Local { get; set; }

        public IRepositoryStorage Remote { get; }

        public async Task<IRepositoryCommit> GetHeadCommit()
        {
            // With LocalStorage, a storage never written to gives the empty commit reference, and
            // reading that hash returns the empty commit.
            var head = await Local.ReadHeadAsync();
            return (await Local.ReadCommitAsync(head.Hash)).ToCommit();
        }

        public async Task<IRepositoryCommit> GetCommitAsync(IRepositoryReference<IRepositoryCommit> reference)
        {
            return (await Local.ReadCommitAsync(reference.Hash.ToHashUnion())).ToCommit();
        }

        public async Task<IRepositoryTree> GetTreeAsync(IRepositoryReference<IRepositoryTree> reference)
        {
            return RepositoryTree.FromTreeT(await Local.ReadTreeAsync(reference.Hash.ToHashUnion()), Local);
        }

        public async Task<IRepositoryCommit> CommitAsync(IRepositoryCommit parent, string author, string message, IRepositoryTree tree)
        {
            // The blobs go first, then the tree, the commit and the head, so a head never points at
            // what is not stored.
            var blobs = new List<(HashUnion, RepositoryContent)>();
            // Distinct relies on the blobs' own equality. Blobs already stored locally are
            // skipped, so only new content is read into memory.
            foreach (var blob in GetBlobs(tree).Distinct())
            {
                var hash = blob.Hash.ToHashUnion();
                if (!await Local.ContainsBlobAsync(hash))
                {
                    blobs.Add((hash, new RepositoryContent(blob.ContentType, await blob.ReadBytesAsync())));
                }
            }
            // Blobs are written before the tree that names them, and the call is made even when
            // the list is empty.
            await Local.WriteBlobsAsync(WriteMode.Commit, blobs);
            await Local.WriteTreeAsync(tree.Hash.ToHashUnion(), tree.ToTreeT());

            // The parent's reference becomes the new commit's parent link, which
            // GetMissingCommitsAsync later follows during pull and push.
            var commit = new RepositoryCommit(parent.ToReference(), tree.ToReference(), DateTime.UtcNow, author, message);
            await Local.WriteCommitAsync(commit.Hash.ToHashUnion(), commit.ToCommitT());
            await Local.WriteHeadAsync(commit.ToReference().ToReferenceT());
            return commit;
        }

        public async Task<bool> PullAsync(IProgress<Progress> progress, CancellationToken token = default)
        {
            var remoteHead = await Remote.ReadHeadAsync();
            var localHead = await Local.ReadHeadAsync();
            // Equal heads mean the remote has nothing new, and the method returns false without
            // touching storage.
            if (remoteHead.Hash.ToHashString() == localHead.Hash.ToHashString())
            {
                return false;
            }

            // Local commits the remote does not know yet wait for a push; the head stays.
            if (localHead.Hash.ToHashString() != Empty.CommitHash.ToHashString() && !await Remote.ContainsCommitAsync(localHead.Hash))
            {
                return false;
            }

            // The list holds remote commits from its head back to what the local side holds,
            // oldest first, so each parent is stored before its child. For example, a remote two
            // commits ahead gives C1 then C2.
            var commits = await GetMissingCommitsAsync(Remote, Local, remoteHead.Hash, token);
            var done = 0;
            foreach ((var hash, var commit) in commits)
            {
                token.ThrowIfCancellationRequested();
                // Only missing trees are fetched, and the blobs they name are not fetched in this
                // loop.
                if (!await Local.ContainsTreeAsync(commit.Tree.Hash))
                {
                    await Local.WriteTreeAsync(commit.Tree.Hash, await Remote.ReadTreeAsync(commit.Tree.Hash), token);
                }
                await Local.WriteCommitAsync(hash, commit, token);
                // Progress counts commits plus one last step for blobs and head. With 3 commits it
                // reports 1/4, 2/4 and 3/4 here, then 4/4 after the head moves.
                progress?.Report(new Progress(++done, commits.Count + 1));
            }

            // Only the blobs of the new head are fetched; a lazy storage takes them when first read.
            var missing = await Local.ValidateAsync((await Local.ReadCommitAsync(remoteHead.Hash)).Tree.Hash);
            var blobs = new List<(HashUnion, RepositoryContent)>();
            // A blob whose content appears several times in the tree is fetched once.
            foreach (var hash in missing.DistinctBy(x => x.ToHashString()))
            {
                token.ThrowIfCancellationRequested();
                blobs.Add((hash, await Remote.ReadBlobAsync(hash)));
            }
            // These blobs are written with WriteMode.Pull, unlike the Commit mode used by
            // CommitAsync and PushAsync.
            await Local.WriteBlobsAsync(WriteMode.Pull, blobs, token);

            // The head moves only after commits, trees and blobs are stored, so a pull that fails
            // or is cancelled earlier leaves the old head.
            await Local.WriteHeadAsync(remoteHead, token);
            progress?.Report(new Progress(commits.Count + 1, commits.Count + 1));
            return true;
        }

        public async Task<bool> PushAsync(IProgress<Progress> progress, CancellationToken token = default)
        {
            var localHead = await Local.ReadHeadAsync();
            var remoteHead = await Remote.ReadHeadAsync();
            if (localHead.Hash.ToHashString() == remoteHead.Hash.ToHashString())
            {
                return false;
            }

            // The list is empty when the remote already holds the local head, as when the remote
            // has moved ahead of it.
            var commits = await GetMissingCommitsAsync(Local, Remote, localHead.Hash, token);
            if (commits.Count == 0)
            {
                // Nothing is sent in that case, and the remote head is left where it is.
                return false;
            }

            var done = 0;
            foreach ((var hash, var commit) in commits)
            {
                token.ThrowIfCancellationRequested();
                var treeHash = commit.Tree.Hash;
                // The tree is read even when the remote already has it, because its blob types are
                // needed below.
                var tree = await Local.ReadTreeAsync(treeHash);
                if (!await Remote.ContainsTreeAsync(treeHash))
                {
                    await Remote.WriteTreeAsync(treeHash, tree, token);
                }

                // The remote lists the blobs of the tree it lacks; they go in batches, typed as
                // the tree has them.
                var types = LocalStorage.GetBlobs(tree).GroupBy(x => x.Hash.ToHashString()).ToDictionary(x => x.Key, x => x.First().ContentType);
                // The remote's list is deduplicated by hash string, and batches hold at most
                // BatchSize blobs. For example, 70 missing blobs go as 32, 32 and 6.
                var missing = (await Remote.ValidateAsync(treeHash)).DistinctBy(x => x.ToHashString()).ToList();
                foreach (var batch in missing.Chunk(BatchSize))
                {
                    var blobs = new List<(HashUnion, RepositoryContent)>();
                    foreach (var blobHash in batch)
                    {
                        var content = await Local.ReadBlobAsync(blobHash);
                        // Local reads come back typed application/octet-stream, so the type is
                        // taken from the tree. When two entries share a hash, the first entry's
                        // type is used.
                        blobs.Add((blobHash, new RepositoryContent(types[blobHash.ToHashString()], content.Data)));
                    }
                    await Remote.WriteBlobsAsync(WriteMode.Commit, blobs, token);
                }

                // The commit is written only after its tree and missing blobs, and progress counts
                // finished commits out of the total.
                await Remote.WriteCommitAsync(hash, commit, token);
                progress?.Report(new Progress(++done, commits.Count));
            }

            // The remote head moves last, after every missing commit has been sent.
            await Remote.WriteHeadAsync(localHead, token);
            return true;
        }

        /// <summary>
        /// Each storage is disposed only if it implements IDisposable.
        /// </summary>
        public void Dispose()
        {
            (Local as IDisposable)?.Dispose();
            (Remote as IDisposable)?.Dispose();
        }

        /// <summary>
        /// The commits from head back to the first one the target holds, oldest first.
        /// </summary>
        private static async Task<List<(HashUnion, CommitT)>> GetMissingCommitsAsync(IRepositoryStorage source, IRepositoryStorage target, HashUnion head, CancellationToken token)
        {
            var commits = new List<(HashUnion, CommitT)>();
            var empty = Empty.CommitHash.ToHashString();
            // The walk stops at the empty commit or at the first commit the target holds. With a
            // target holding C1 and head C3, it collects C3 and C2.
            for (var hash = head; hash.ToHashString() != empty && !await target.ContainsCommitAsync(hash); )
            {
                token.ThrowIfCancellationRequested();
                var commit = await source.ReadCommitAsync(hash);
                commits.Add((hash, commit));
                hash = commit.Parent.Hash;
            }
            // The list is reversed so parents come before children when it is replayed.
            commits.Reverse();
            return commits;
        }

        /// <summary>
        /// Walks the in-memory tree depth-first and yields the blobs of every sub-tree, leaving any
        /// duplicates to the caller.
        /// </summary>
        private static IEnumerable<IRepositoryBlob> GetBlobs(IRepositoryTree tree)
        {
            foreach (var child in tree.Children)
            {
                switch (child)
                {
                    case IRepositoryTree subTree:
                        foreach (var blob in GetBlobs(subTree))
                        {
                            yield return blob;
                        }
                        break;
                    case IRepositoryBlob blob:
                        yield return blob;
                        break;
                }
            }
        }
    }
}
