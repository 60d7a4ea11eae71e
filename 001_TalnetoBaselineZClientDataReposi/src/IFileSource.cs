using System;
using System.IO;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// The files of a local storage, by paths relative to the storage root.
    /// </summary>
    public interface IFileSource : IDisposable
    {
        bool FileExists(string path);

        IFileInfo GetFileInfo(string path);

        Stream OpenRead(string path);

        void WriteAllBytes(string path, byte[] data);

        /// <summary>
        /// Removes every file of the storage.
        /// </summary>
        void Clear();

        /// <summary>
        /// Bytes taken on disk.
        /// </summary>
        long GetSize();
    }
}
