using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.Application.Commands.Projects;

/// <summary>
/// Sends a local project file to the server, which creates a project from it.
/// </summary>
public sealed record ProjectImportCommand(string File) : ICommand<ProjectModel>;
