namespace Talneto.BaselineZ.Data.Repository
{
    /// <summary>
    /// Why blobs are written: as part of a local commit, or as a copy pulled from the remote.
    /// </summary>
    public enum WriteMode
    {
        Commit,
        Pull,
    }
}
