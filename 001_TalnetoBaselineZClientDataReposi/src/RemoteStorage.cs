/*
 * Reads and writes repository objects (the head, commits, trees and blobs) on remote storage
 * through an injected client. Each object sits under a relative path built from a fixed prefix and
 * the hash string, and the settings object turns that path plus a StorageMode into the URI the
 * client calls. Head, commit and tree values are converted to and from bytes through
 * DataMapping.Default, keyed by their static type, while blob content passes through as
 * RepositoryContent untouched. Only the three injected collaborators are held, so calls need no
 * particular order, and ResetAsync and Dispose have nothing to release or clear.
 */
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Net;
using Talneto.BaselineZ.Data.Repository;
using Talneto.BaselineZ.Client.Data.Repository.Net;
using DataMapping = Talneto.BaselineZ.Data.DataMapping;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// Represents a remote storage.
    /// </summary>
    public class RemoteStorage : IRepositoryStorage, IDisposable
    {
        /// <summary>
        /// Specified the path to the HEAD.
        /// </summary>
        public const string HeadPath = "head";

        /// <summary>
        /// Specified the path of the commit.
        /// </summary>
        public const string CommitPath = "commit";

        /// <summary>
        /// Specified the path of the tree.
        /// </summary>
        public const string TreePath = "tree";

        /// <summary>
        /// Specified the path of the blob.
        /// </summary>
        public const string BlobPath = "blob";
        /// <summary>
        /// Carries out every network call, whether exists, read, write, batch write or check, once
        /// the URI has been built.
        /// </summary>
        private readonly IRepositoryClient m_client;
        /// <summary>
        /// Used only by ValidateAsync; other reads and writes use the serializers in
        /// DataMapping.Default.
        /// </summary>
        private readonly IJsonSerializer m_serializer;

        /// <summary>
        /// Maps a relative path and a StorageMode to the URI each call is sent to.
        /// </summary>
        private readonly IRemoteStorageSettings m_settings;

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteStorage"/> class.
        /// </summary>
        /// <param name="settings">The <see cref="IRemoteStorageSettings"/>.</param>
        /// <param name="client">The <see cref="IRepositoryClient"/>.</param>
        /// <param name="serializer">The <see cref="IJsonSerializer"/>.</param>
        public RemoteStorage(IRemoteStorageSettings settings, IRepositoryClient client, IJsonSerializer serializer)
        {
            m_settings = settings;
            m_client = client;
            m_serializer = serializer;
        }

        /// <inheritdoc />
        public Task ResetAsync()
        {
            return Task.CompletedTask;
        }

        void IDisposable.Dispose()
        {
        }

        /// <inheritdoc />
        public Task<bool> ContainsCommitAsync(HashUnion hash)
        {
            return ContainsAsync(CommitPath + "/" + hash.ToHashString());
        }

        /// <inheritdoc />
        public Task<bool> ContainsTreeAsync(HashUnion hash)
        {
            return ContainsAsync(TreePath + "/" + hash.ToHashString());
        }

        /// <inheritdoc />
        public Task<bool> ContainsBlobAsync(HashUnion hash)
        {
            return ContainsAsync(BlobPath + "/" + hash.ToHashString());
        }

        /// <inheritdoc />
        public async Task<ReferenceT> ReadHeadAsync()
        {
            try
            {
                // A missing head is reported as the empty commit reference instead of an
                // exception; any other failure, such as a transport error, is rethrown.
                return await ReadAsync<ReferenceT>(HeadPath);
            }
            catch
            {
                // This existence probe is a second request; if it throws, its exception propagates
                // in place of the original read error.
                if (await ContainsAsync(HeadPath))
                {
                    throw;
                }

                // Reached only when the read failed and the head is reported absent, so a fresh
                // repository reads as having the empty reference.
                return Empty.CommitReference;
            }
        }

        /// <inheritdoc />
        public Task<CommitT?> ReadCommitAsync(HashUnion hash)
        {
            return ReadAsync<CommitT?>(CommitPath + "/" + hash.ToHashString());
        }

        /// <inheritdoc />
        public Task<TreeT?> ReadTreeAsync(HashUnion hash)
        {
            return ReadAsync<TreeT?>(TreePath + "/" + hash.ToHashString());
        }

        /// <inheritdoc />
        public async Task<RepositoryContent?> ReadBlobAsync(HashUnion hash)
        {
            var uri = m_settings.GetUri(BlobPath + "/" + hash.ToHashString(), StorageMode.Read);
            // Unlike commits and trees, blobs are returned as the raw content object with no
            // DataMapping step, so callers get the original content type and bytes.
            return await m_client.ReadAsync(uri);
        }

        /// <inheritdoc />
        public async Task WriteHeadAsync(ReferenceT reference, CancellationToken token = default)
        {
            await WriteAsync(HeadPath, reference, token);
        }

        /// <inheritdoc />
        public Task WriteCommitAsync(HashUnion hash, CommitT commit, CancellationToken token = default)
        {
            return WriteAsync(CommitPath + "/" + hash.ToHashString(), commit, token);
        }

        /// <inheritdoc />
        public Task WriteTreeAsync(HashUnion hash, TreeT tree, CancellationToken token = default)
        {
            return WriteAsync(TreePath + "/" + hash.ToHashString(), tree, token);
        }

        /// <inheritdoc />
        public async Task WriteBlobsAsync(WriteMode mode, IEnumerable<(HashUnion, RepositoryContent)> blobs, CancellationToken token = default)
        {
            // The whole batch is sent to the storage root in Write mode with one call, not one
            // request per blob under BlobPath.
            var uri = m_settings.GetUri("", StorageMode.Write);
            await m_client.WriteManyAsync(uri, blobs, token);
        }

        /// <inheritdoc />
        public async Task<List<HashUnion>> ValidateAsync(HashUnion treeHash)
        {
            // For a tree the path is "tree/{hash}/check", sent in Check mode.
            var uri = m_settings.GetUri(TreePath + "/" + treeHash.ToHashString() + "/check", StorageMode.Check);
            var content = await (await m_client.CheckAsync(uri)).ReadAsByteArrayAsync();
            // The response body is a JSON array of hash strings; each is parsed back with
            // FromHashString and the order is kept.
            return m_serializer.Deserialize<List<string>>(content)
                .Select(HashUnionExtensions.FromHashString)
                .ToList();
        }

        /// <summary>
        /// Uses Head mode, so existence is asked of the server without downloading the content.
        /// </summary>
        private async Task<bool> ContainsAsync(string path)
        {
            var uri = m_settings.GetUri(path, StorageMode.Head);
            return await m_client.ExistsAsync(uri);
        }

        private async Task<T> ReadAsync<T>(string path)
        {
            var uri = m_settings.GetUri(path, StorageMode.Read);
            var content = await m_client.ReadAsync(uri);
            // The mapping is chosen by the generic argument the caller passes, so it must match a
            // type registered in DataMapping.Default.
            var mapping = DataMapping.Default[typeof(T)];

            var rawData = await content.ReadAsByteArrayAsync();
            // The deserializer returns object, so a mapping that yields another type fails here
            // with an InvalidCastException.
            return (T)mapping.Deserializer.Invoke(rawData);
        }

        private async Task WriteAsync<T>(string path, T @object, CancellationToken token)
        {
            var uri = m_settings.GetUri(path, StorageMode.Write);
            // The same type-keyed lookup as ReadAsync, so a value written as T reads back through
            // that type's deserializer.
            var mapping = DataMapping.Default[typeof(T)];

            var contentType = mapping.ContentType;
            var rawData = mapping.Serializer.Invoke(@object);

            // The mapping's content type is sent with the bytes so that the stored object records
            // how it was encoded.
            var content = new RepositoryContent(contentType, rawData);
            await m_client.WriteAsync(uri, content, token);
        }
    }
}
