/*
 * Stores repository objects through an IFileSource. The head reference goes in HEAD, and commits,
 * trees and blobs go in files whose paths GetPathByHash builds from a folder name and the hash.
 * Commits, trees and blobs are SHA-256-checked against their hash before writing, while the head
 * is written unchecked. The empty commit and empty tree need no files: contains-checks report them
 * present and reads return the built-in Empty values. ValidateAsync finds a tree's blobs whose
 * files are absent or of the wrong length, and the virtual members let a derived storage change
 * blob lookup, writing and reading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Repository;
using static Talneto.BaselineZ.Data.Repository.Helper;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// Storage on local files: HEAD, and commits, trees and blobs under folders named by the first
    /// two digits of their hash. Every object written is checked against its hash, and one that
    /// does not match is refused.
    /// </summary>
    public class LocalStorage : IRepositoryStorage, IDisposable
    {
        protected const string HeadPath = "HEAD";
        protected const string CommitPath = "commits";
        protected const string TreePath = "trees";
        protected const string BlobPath = "blobs";

        /// <summary>
        /// What a blob read back from local files is typed as; the tree holds its real type.
        /// </summary>
        public const string BlobContentType = "application/octet-stream";

        public LocalStorage(IFileSource fileSource)
        {
            FileSource = fileSource;
        }

        public IFileSource FileSource { get; }

        /// <summary>
        /// Removes everything stored, so the head is the empty commit again.
        /// </summary>
        public Task ResetAsync()
        {
            // Clearing the file source also removes HEAD, so ReadHeadAsync then falls back to the
            // empty commit reference.
            FileSource.Clear();
            return Task.CompletedTask;
        }

        public Task<bool> ContainsCommitAsync(HashUnion hash)
        {
            // Empty commit and tree hashes count as present without any file, so history walks
            // stop at them.
            return Task.FromResult(IsEmpty(hash) || FileSource.FileExists(GetPathByHash(CommitPath, hash)));
        }

        public Task<bool> ContainsTreeAsync(HashUnion hash)
        {
            return Task.FromResult(IsEmpty(hash) || FileSource.FileExists(GetPathByHash(TreePath, hash)));
        }

        public virtual Task<bool> ContainsBlobAsync(HashUnion hash)
        {
            // Blobs have no empty case, so only the file decides.
            return Task.FromResult(FileSource.FileExists(GetPathByHash(BlobPath, hash)));
        }

        /// <summary>
        /// A storage never written to has the empty commit as its head.
        /// </summary>
        public async Task<ReferenceT> ReadHeadAsync()
        {
            return FileSource.FileExists(HeadPath)
                ? ReferenceT.DeserializeFromBinary(await ReadFileAsync(HeadPath))
                : Empty.CommitReference;
        }

        public async Task<CommitT> ReadCommitAsync(HashUnion hash)
        {
            // The empty commit is returned without touching files, and any other hash must have a
            // stored file or the read fails in the file source.
            return hash.ToHashString() == Empty.CommitHash.ToHashString()
                ? Empty.Commit
                : CommitT.DeserializeFromBinary(await ReadFileAsync(GetPathByHash(CommitPath, hash)));
        }

        public async Task<TreeT> ReadTreeAsync(HashUnion hash)
        {
            return hash.ToHashString() == Empty.TreeHash.ToHashString()
                ? Empty.Tree
                : TreeT.DeserializeFromBinary(await ReadFileAsync(GetPathByHash(TreePath, hash)));
        }

        public async Task<RepositoryContent> ReadBlobAsync(HashUnion hash)
        {
            using var stream = await ReadContentAsync(hash);
            using var buffer = new MemoryStream();
            await stream.CopyToAsync(buffer);
            // The type is always the generic one, so callers needing the real type must take it
            // from the tree, as PushAsync does.
            return new RepositoryContent(BlobContentType, buffer.ToArray());
        }

        public Task WriteHeadAsync(ReferenceT reference, CancellationToken token = default)
        {
            // HEAD is overwritten without any hash check.
            FileSource.WriteAllBytes(HeadPath, reference.SerializeToBinary());
            return Task.CompletedTask;
        }

        public Task WriteCommitAsync(HashUnion hash, CommitT commit, CancellationToken token = default)
        {
            // The hash must equal the SHA-256 of the serialized bytes, so the commit is found
            // again by that same hash.
            WriteChecked(CommitPath, hash, commit.SerializeToBinary());
            return Task.CompletedTask;
        }

        public Task WriteTreeAsync(HashUnion hash, TreeT tree, CancellationToken token = default)
        {
            WriteChecked(TreePath, hash, tree.SerializeToBinary());
            return Task.CompletedTask;
        }

        public virtual Task WriteBlobsAsync(WriteMode mode, IEnumerable<(HashUnion, RepositoryContent)> blobs, CancellationToken token = default)
        {
            foreach ((var hash, var content) in blobs)
            {
                token.ThrowIfCancellationRequested();
                // The mode is not used here. A mismatching blob throws InvalidDataException and
                // stops the loop, but blobs already written in this call stay written.
                WriteChecked(BlobPath, hash, content.Data);
            }
            return Task.CompletedTask;
        }

        public async Task<List<HashUnion>> ValidateAsync(HashUnion treeHash)
        {
            var tree = await ReadTreeAsync(treeHash);
            // Every blob entry is checked, including repeats of one hash, so the list can hold
            // duplicates, which callers remove.
            return GetBlobs(tree)
                .Where(x => !IsValid(x, FileSource.GetFileInfo(GetPathByHash(BlobPath, x.Hash))))
                .Select(x => x.Hash)
                .ToList();
        }

        /// <summary>
        /// Whether the file holds the blob: it is there and of the blob's length.
        /// </summary>
        protected virtual bool IsValid(BlobT blob, IFileInfo info)
        {
            // Only presence and length are compared, not content. For example, a 100-byte blob
            // whose file reports 100 content bytes passes.
            return info.Exists && info.Length == blob.ContentLength;
        }

        protected virtual Task<Stream> ReadContentAsync(HashUnion hash)
        {
            return Task.FromResult(FileSource.OpenRead(GetPathByHash(BlobPath, hash)));
        }

        public void Dispose()
        {
            FileSource.Dispose();
        }

        private async Task<byte[]> ReadFileAsync(string path)
        {
            using var stream = FileSource.OpenRead(path);
            using var buffer = new MemoryStream();
            await stream.CopyToAsync(buffer);
            return buffer.ToArray();
        }

        private void WriteChecked(string basePath, HashUnion hash, byte[] data)
        {
            // The hash strings are compared ignoring letter case, so the same hash in upper or
            // lower case is accepted.
            if (!data.ComputeSHA256Hash().ToHashString().Equals(hash.ToHashString(), StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException($"The content does not match its hash {hash.ToHashString()}.");
            }
            FileSource.WriteAllBytes(GetPathByHash(basePath, hash), data);
        }

        private static bool IsEmpty(HashUnion hash)
        {
            var text = hash.ToHashString();
            // Either empty hash counts, whether the caller asks about a commit or a tree.
            return text == Empty.CommitHash.ToHashString() || text == Empty.TreeHash.ToHashString();
        }

        /// <summary>
        /// This method is internal so LocalRepository.PushAsync can list a stored tree's blobs with
        /// their types. It recurses into sub-trees depth-first, and a child of any other type
        /// yields nothing.
        /// </summary>
        internal static IEnumerable<BlobT> GetBlobs(TreeT tree)
        {
            foreach (var child in tree.Children)
            {
                switch (child.Type)
                {
                    case BlobOrTree.Tree:
                        foreach (var blob in GetBlobs(child.AsTree()))
                        {
                            yield return blob;
                        }
                        break;
                    case BlobOrTree.Blob:
                        yield return child.AsBlob();
                        break;
                }
            }
        }
    }
}
