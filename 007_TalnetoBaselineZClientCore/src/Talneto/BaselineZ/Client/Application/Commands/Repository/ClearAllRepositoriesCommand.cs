using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Repository;

/// <summary>
/// Deletes the local copies of all repositories in the default storage folder.
/// </summary>
public sealed record ClearAllRepositoriesCommand : ICommand;
