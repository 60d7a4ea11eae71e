using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Repository;

/// <summary>
/// Resets the local copy of the project's repository.
/// </summary>
public sealed record ClearActiveRepositoryCommand(string Project) : ICommand;
