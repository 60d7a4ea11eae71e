/*
 * Makes a project the client's active one, or clears the selection when no id is given. The
 * injected IConnection and IProjects are cast to the concrete Connection and Projects classes, and
 * SetActive is called on the concrete Projects instance. The project is looked up through
 * IProjectsQuery before the id is marked active.
 */
using Talneto.BaselineZ.Client.Core.Client;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.Core.Handlers.Projects;

internal sealed class ProjectSelectCommandHandler : ICommandHandler<ProjectSelectCommand, ProjectModel>
{
    // Services
    private readonly IProjectsQuery m_query;
    private readonly Connection m_connection;
    private readonly Client.Projects m_projects;

    // Constructor
    public ProjectSelectCommandHandler(
        IConnection connection,
        IProjectsQuery query,
        IProjects projects)
    {
        this.m_query = query;
        this.m_connection = (Connection)connection;
        // Both casts throw InvalidCastException at construction if other implementations of
        // IConnection or IProjects are registered.
        this.m_projects = (Client.Projects)projects;
    }

    // Methods
    public async Task<Result<ProjectModel>> ProcessAsync(ProjectSelectCommand command)
    {
        string projectId = command.ProjectId;
        if (string.IsNullOrWhiteSpace(projectId))
        {
            // A blank id clears the active project and returns a null result instead of an error.
            this.m_projects.SetActive(null);
            return null;
        }

        if (this.m_connection.User == null)
        {
            // Here a missing user throws instead of returning an error Result.
            throw new InvalidOperationException("No user logged in");
        }

        var project = await this.m_query.FindByIdAsync(projectId);
        // The command's id, not the looked-up model, is what gets marked active; because the
        // lookup is awaited first, an exception from it leaves the previous selection in place.
        this.m_projects.SetActive(projectId);
        return project;
    }
}
