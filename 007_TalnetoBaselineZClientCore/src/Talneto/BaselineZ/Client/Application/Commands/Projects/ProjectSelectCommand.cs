using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.Application.Commands.Projects;

/// <summary>
/// Makes the project the active one; a blank id clears the selection.
/// </summary>
public sealed record ProjectSelectCommand(string? ProjectId) : ICommand<ProjectModel>;
