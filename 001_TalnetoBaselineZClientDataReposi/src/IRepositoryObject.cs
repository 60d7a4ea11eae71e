namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A commit, tree or blob of a repository, known by its content hash.
    /// </summary>
    public interface IRepositoryObject
    {
        IHash Hash { get; }

        string Name { get; }
    }
}
