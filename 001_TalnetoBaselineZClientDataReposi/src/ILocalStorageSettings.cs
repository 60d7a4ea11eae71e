namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// Where a project's local storage lies.
    /// </summary>
    public interface ILocalStorageSettings
    {
        string Project { get; }

        /// <summary>
        /// The project's key; null when the storage is not encrypted.
        /// </summary>
        string ProjectKey { get; }

        string StoragePath { get; }
    }
}
