namespace Talneto.BaselineZ.Client.Data.Repository.Net
{
    /// <summary>
    /// What a request to the remote storage does.
    /// </summary>
    public enum StorageMode
    {
        Read,
        Write,
        Head,
        Check,
    }
}
