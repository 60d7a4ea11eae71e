using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;

namespace Talneto.BaselineZ.Client.Application.Commands.Sync;

/// <summary>
/// Checks a tree about to be published against the limits of the user's licence.
/// </summary>
public interface IRepositoryTreeValidator
{
    Task<Result> Validate(AccountModel user, Permission permission, IRepositoryTree tree);
}
