using System.IO;
using System.Linq;

namespace Talneto.BaselineZ.Client.Data.Repository.IO
{
    /// <summary>
    /// Keeps a project's storage as plain files in the folder StoragePath/Project.
    /// </summary>
    public sealed class DiskFileSource : IFileSource
    {
        private readonly string m_root;

        public DiskFileSource(ILocalStorageSettings settings)
        {
            m_root = Path.Combine(settings.StoragePath, settings.Project);
        }

        private string GetFullPath(string path) => Path.Combine(m_root, path);

        public bool FileExists(string path) => File.Exists(GetFullPath(path));

        public IFileInfo GetFileInfo(string path) => new DiskFileInfo(new FileInfo(GetFullPath(path)));

        public Stream OpenRead(string path) => File.OpenRead(GetFullPath(path));

        public void WriteAllBytes(string path, byte[] data)
        {
            var fullPath = GetFullPath(path);
            Directory.CreateDirectory(Path.GetDirectoryName(fullPath)!);
            // Written beside and moved in, so a reader never sees half a file.
            var temp = fullPath + ".tmp";
            File.WriteAllBytes(temp, data);
            File.Move(temp, fullPath, true);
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

            public DiskFileInfo(FileInfo info)
            {
                m_info = info;
            }

            public bool Exists => m_info.Exists;

            public long Length => m_info.Length;

            public void Delete() => m_info.Delete();
        }
    }
}
