namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// Points at a repository object by its hash.
    /// </summary>
    public interface IRepositoryReference<out T>
        where T : IRepositoryObject
    {
        IHash Hash { get; }
    }
}
