/*
 * Sends a local project file to the server's import endpoint and returns the project the server
 * builds from it. A missing file yields Result.Nothing rather than an error. The user check comes
 * after the file check, so a bad path gives the same result whether or not anyone is logged in.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Data.Repository.Net;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Http;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.Core.Handlers.Projects;

internal sealed class ProjectImportCommandHandler : ICommandHandler<ProjectImportCommand, ProjectModel>
{
    // Services
    private readonly IConnection m_connectionService;
    private readonly IHttpClientFactory m_factory;

    // Constructors
    public ProjectImportCommandHandler(IConnection connectionService, IHttpClientFactory factory)
    {
        this.m_connectionService = connectionService;
        this.m_factory = factory;
    }

    // Methods
    public async Task<Result<ProjectModel>> ProcessAsync(ProjectImportCommand command)
    {
        // File.Exists also returns false for a null or empty path, so those cases end here as
        // Result.Nothing too.
        if (!File.Exists(command.File))
        {
            return Result.Nothing;
        }

        if (this.m_connectionService.User == null)
        {
            return Result.Error("No active user");
        }

        // The import URL carries no project id; the new project comes back as the typed response.
        return await this.m_factory.CreateClient().StreamFile("/api/v2/projects/import", new LocalFile(command.File)).SendAsync<ProjectModel>();
    }
}
