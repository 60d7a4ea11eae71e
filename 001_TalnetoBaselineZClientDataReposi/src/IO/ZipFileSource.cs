/*
 * Maps storage paths to entries of one StoragePath/Project.zip, with backslashes turned into
 * forward slashes in entry names. Each operation opens the archive, works on it and disposes it
 * inside one lock, so calls on one instance never overlap. Reads copy the whole entry into memory
 * before decrypting it. A write replaces an existing entry by deleting and re-creating it. The
 * file info's Exists, Length and Delete route back through the private GetLength and Delete, while
 * GetSize reports the size of the zip file itself.
 */
using System.IO;
using System.IO.Compression;

namespace Talneto.BaselineZ.Client.Data.Repository.IO
{
    /// <summary>
    /// Keeps a project's storage as the entries of one zip file, StoragePath/Project.zip. Each
    /// call opens the archive and closes it again, so what is written is on disk at once. Entries
    /// are encrypted with the project's key when there is one.
    /// </summary>
    public sealed class ZipFileSource : IFileSource
    {
        private readonly string m_path;
        private readonly string m_key;
        private readonly object m_lock = new object();

        public ZipFileSource(ILocalStorageSettings settings)
        {
            m_path = Path.Combine(settings.StoragePath, settings.Project + ".zip");
            m_key = settings.ProjectKey;
        }

        private static string ToEntryName(string path) => path.Replace('\\', '/');

        private ZipArchiveEntry GetEntry(ZipArchive archive, string path) => archive.GetEntry(ToEntryName(path));

        /// <summary>
        /// A missing archive and a missing entry both give -1, so both count as absent.
        /// </summary>
        public bool FileExists(string path) => GetLength(path) >= 0;

        public IFileInfo GetFileInfo(string path) => new ZipFileInfo(this, path);

        public Stream OpenRead(string path)
        {
            lock (m_lock)
            {
                using var archive = ZipFile.OpenRead(m_path);
                // A missing entry is reported as FileNotFoundException carrying the storage path.
                var entry = GetEntry(archive, path) ?? throw new FileNotFoundException(path);
                using var stream = entry.Open();
                using var buffer = new MemoryStream();
                stream.CopyTo(buffer);
                // The archive is disposed when this scope ends, so the content must be fully in
                // memory before it is returned.
                return new MemoryStream(FileCipher.Decrypt(m_key, buffer.ToArray()), false);
            }
        }

        public void WriteAllBytes(string path, byte[] data)
        {
            lock (m_lock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(m_path)!);
                // Update mode creates the zip when it does not exist yet.
                using var archive = ZipFile.Open(m_path, ZipArchiveMode.Update);
                // CreateEntry does not check for an existing name, so the old entry is removed
                // first to avoid two entries with the same name.
                GetEntry(archive, path)?.Delete();
                using var stream = archive.CreateEntry(ToEntryName(path), CompressionLevel.Fastest).Open();
                stream.Write(FileCipher.Encrypt(m_key, data));
            }
        }

        public void Clear()
        {
            lock (m_lock)
            {
                File.Delete(m_path);
            }
        }

        public long GetSize()
        {
            var info = new FileInfo(m_path);
            // This is the compressed archive size, not the sum of entry contents.
            return info.Exists ? info.Length : 0L;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The entry's length, or -1 when there is no such entry.
        /// </summary>
        private long GetLength(string path)
        {
            lock (m_lock)
            {
                if (!File.Exists(m_path))
                {
                    return -1;
                }
                using var archive = ZipFile.OpenRead(m_path);
                var entry = GetEntry(archive, path);
                // entry.Length is the uncompressed size, and the cipher header is taken off so it
                // matches the blob's content length. For example, a 116-byte encrypted entry
                // reports 100.
                return entry == null ? -1 : FileCipher.GetContentLength(m_key, entry.Length);
            }
        }

        private void Delete(string path)
        {
            lock (m_lock)
            {
                // There is nothing to delete when the archive has never been written.
                if (!File.Exists(m_path))
                {
                    return;
                }
                using var archive = ZipFile.Open(m_path, ZipArchiveMode.Update);
                GetEntry(archive, path)?.Delete();
            }
        }

        private sealed class ZipFileInfo : IFileInfo
        {
            private readonly ZipFileSource m_source;
            private readonly string m_path;
            // Read once on first use, as a FileInfo is, so Exists and Length open the archive once.
            private readonly Lazy<long> m_length;

            public ZipFileInfo(ZipFileSource source, string path)
            {
                m_source = source;
                m_path = path;
                m_length = new Lazy<long>(() => source.GetLength(path));
            }

            public bool Exists => m_length.Value >= 0;

            public long Length => m_length.Value;

            public void Delete() => m_source.Delete(m_path);
        }
    }
}
