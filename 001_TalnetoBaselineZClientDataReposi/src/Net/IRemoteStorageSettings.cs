using System;
using System.Net.Http;

namespace Talneto.BaselineZ.Client.Data.Repository.Net
{
    /// <summary>
    /// Where the remote storage of a project answers, and the client to ask it with.
    /// </summary>
    public interface IRemoteStorageSettings
    {
        /// <summary>
        /// The address of a path under the project's storage ("head", "blob/{hash}", ...).
        /// </summary>
        Uri GetUri(string path, StorageMode mode);

        HttpClient GetClient(StorageMode mode);
    }
}
