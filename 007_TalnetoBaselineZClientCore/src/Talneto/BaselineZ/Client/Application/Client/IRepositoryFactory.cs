using Talneto.BaselineZ.Client.Data.Repository;

namespace Talneto.BaselineZ.Client.Application.Client;

/// <summary>
/// Opens the repository of a project of the connected server, with its local and remote storage.
/// </summary>
public interface IRepositoryFactory
{
    /// <summary>
    /// A lazy repository reads blobs from the remote storage on first use instead of holding them
    /// all locally.
    /// </summary>
    Task<IRepository> Open(string project, bool lazy = false);

    /// <summary>
    /// The bytes of all local repositories.
    /// </summary>
    long GetTotalSize();

    /// <summary>
    /// The bytes of the project's local repository.
    /// </summary>
    long GetRepoSize(string repository);
}

public static class RepositoryFactoryExtensions
{
    public static Task<IRepository> OpenLazy(this IRepositoryFactory factory, string project) => factory.Open(project, true);
}
