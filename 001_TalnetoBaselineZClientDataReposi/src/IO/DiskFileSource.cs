/*
 * Maps storage paths to files under StoragePath/Project. When the project has a key, it encrypts
 * on write and decrypts on read through FileCipher. Writes go to a .tmp file beside the target,
 * which is then moved over it, with missing folders created first. File info reports content
 * length, so with a key the 16-byte cipher header is left out. GetSize instead sums the stored
 * sizes, headers included.
 */
using System.IO;
using System.Linq;

namespace Talneto.BaselineZ.Client.Data.Repository.IO
{
    /// <summary>
    /// Keeps a project's storage as files in the folder StoragePath/Project, encrypted with the
    /// project's key when there is one.
    /// </summary>
    public sealed class DiskFileSource : IFileSource
    {
        private readonly string m_root;
        private readonly string m_key;

        public DiskFileSource(ILocalStorageSettings settings)
        {
            m_root = Path.Combine(settings.StoragePath, settings.Project);
            m_key = settings.ProjectKey;
        }

        private string GetFullPath(string path) => Path.Combine(m_root, path);

        public bool FileExists(string path) => File.Exists(GetFullPath(path));

        public IFileInfo GetFileInfo(string path) => new DiskFileInfo(new FileInfo(GetFullPath(path)), m_key);

        /// <summary>
        /// Without a key the file is streamed straight from disk. With a key the whole file is read
        /// into memory and decrypted into a read-only stream.
        /// </summary>
        public Stream OpenRead(string path) => string.IsNullOrEmpty(m_key)
            ? File.OpenRead(GetFullPath(path))
            : new MemoryStream(FileCipher.Decrypt(m_key, File.ReadAllBytes(GetFullPath(path))), false);

        public void WriteAllBytes(string path, byte[] data)
        {
            var fullPath = GetFullPath(path);
            // Hash-prefixed subfolders may not exist yet, so the target folder is created before
            // the temporary file is written.
            Directory.CreateDirectory(Path.GetDirectoryName(fullPath)!);
            // Written beside and moved in, so a reader never sees half a file.
            var temp = fullPath + ".tmp";
            File.WriteAllBytes(temp, FileCipher.Encrypt(m_key, data));
            // Overwrite is true, so a file already at this path is replaced by the new one.
            File.Move(temp, fullPath, true);
        }

        public void Clear()
        {
            // A project that never stored anything has no folder, and Clear then does nothing.
            if (Directory.Exists(m_root))
            {
                Directory.Delete(m_root, true);
            }
        }

        public long GetSize()
        {
            var directory = new DirectoryInfo(m_root);
            return directory.Exists ? directory.GetFiles("*", SearchOption.AllDirectories).Sum(x => x.Length) : 0L;
        }

        public void Dispose()
        {
        }

        private sealed class DiskFileInfo : IFileInfo
        {
            private readonly FileInfo m_info;
            private readonly string m_key;

            public DiskFileInfo(FileInfo info, string key)
            {
                m_info = info;
                m_key = key;
            }

            public bool Exists => m_info.Exists;

            /// <summary>
            /// With a key the cipher header is subtracted, so LocalStorage.IsValid can compare this
            /// directly with a blob's content length.
            /// </summary>
            public long Length => FileCipher.GetContentLength(m_key, m_info.Length);

            public void Delete() => m_info.Delete();
        }
    }
}
