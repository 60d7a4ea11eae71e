/*
 * Extends LocalStorage to fetch blobs from a remote storage on demand. ContainsBlobAsync falls
 * back to the remote. Reading content downloads a missing blob, writes it locally and then reads
 * it through the base class. Overlapping reads of one hash share a single download through
 * m_downloads. During a pull, only blobs with ContentLength below 2024 are written; the others are
 * fetched when first read.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data.Repository;
using static Talneto.BaselineZ.Data.Repository.Helper;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    public sealed class LazyStorage : LocalStorage
	{
        private readonly ConcurrentDictionary<string, Task> m_downloads;

        public LazyStorage(IFileSource fileSource, IRepositoryStorage source) : base(fileSource)
		{
			m_RemoteSource = source;
            m_downloads = new ConcurrentDictionary<string, Task>();
        }

        public override async Task<bool> ContainsBlobAsync(HashUnion hash)
        {
            var bln = await base.ContainsBlobAsync(hash);
            if (!bln)
            {
                bln = await m_RemoteSource.ContainsBlobAsync(hash);
            }

            return bln;
        }

		protected override bool IsValid(BlobT blob, IFileInfo info)
		{
			// Returns true in every case; a file whose length differs from ContentLength is
			// deleted first, so a later read finds it missing and downloads it again.
			if (info.Exists)
			{
				if (info.Length == blob.ContentLength)
				{
					return true;
				}

				info.Delete();
			}

			return true;
		}

		protected override async Task<Stream> ReadContentAsync(HashUnion hash)
		{
            var blobPath = GetPathByHash(BlobPath, hash);
            var strHash = hash.ToHashString();

            // A hash already being downloaded is awaited even if its file exists; otherwise a
            // download starts only when the file is missing.
            if (m_downloads.ContainsKey(strHash) || !FileSource.FileExists(blobPath))
            {
                var download = m_downloads.GetOrAdd(strHash, async x => {
                
                    var content = await m_RemoteSource.ReadBlobAsync(hash);
				    // Written with WriteMode.Commit, so the size filter for Pull in
				    // WriteBlobsAsync does not drop the blob.
				    await WriteBlobsAsync(WriteMode.Commit, new [] { (hash, content) });
                });
                try
                {
                    await download;
                }
                finally
                {
                    // Removed on success or failure once the download has ended (also when it
                    // ended before GetOrAdd stored it), so a later read of a failed hash starts a
                    // new download.
                    m_downloads.TryRemove(new KeyValuePair<string, Task>(strHash, download));
                }
            }

			// Always read from the local file, once any needed download has been written.
			return await base.ReadContentAsync(hash);
		}

		public override async Task WriteBlobsAsync(WriteMode mode, IEnumerable<(HashUnion, RepositoryContent)> blobs, CancellationToken token = new CancellationToken())
		{
            if (mode == WriteMode.Pull)
            {
                // Larger blobs are skipped and left for ReadContentAsync to download on demand.
                await base.WriteBlobsAsync(mode, blobs.Where(x=> x.Item2.ContentLength < 2024), token);
            }
            else
            {
                await base.WriteBlobsAsync(mode, blobs, token);
            }

		}

        /// <summary>
        /// The storage that missing blobs are checked against and downloaded from.
        /// </summary>
        private readonly IRepositoryStorage m_RemoteSource;
	}
}
