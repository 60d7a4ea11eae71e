using Talneto.BaselineZ.Client.Data.Repository;

namespace Talneto.BaselineZ.Client.Application.Commands.Sync;

/// <summary>
/// Builds the tree to publish from the head tree and the models the command selects.
/// </summary>
public interface IRepositoryBuilder
{
    Task<IRepositoryTree> BuildTree(IRepositoryTree head, SyncCommand command);
}
