using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Repository;

/// <summary>
/// Checks that the project's repository opens and pulls.
/// </summary>
public sealed record ValidateRepositoryCommand(string Repository) : ICommand;
