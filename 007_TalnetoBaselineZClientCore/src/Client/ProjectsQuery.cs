/*
 * Reads project data from the server: each call takes a new client from the factory, sends a GET
 * to a path under /api/v2 and converts the reply with ResultAsync. List reads turn a null result
 * into an empty list, while single lookups return null as is.
 */
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Data.Repository.Net;
using Talneto.BaselineZ.Client.Infrastructure.Http;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.Core.Client;

/// <summary>
/// Reads the signed-in user's projects from the connected server; a failed read gives no projects.
/// </summary>
internal sealed class ProjectsQuery : IProjectsQuery
{
    private readonly IHttpClientFactory m_factory;

    public ProjectsQuery(IHttpClientFactory factory)
    {
        m_factory = factory;
    }

    /// <summary>
    /// The ?? [] fallback means callers can enumerate without a null check.
    /// </summary>
    public async Task<IEnumerable<ProjectModel>> GetMyProjectsAsync()
        => await m_factory.CreateClient().Get("/api/v2/projects").ResultAsync<List<ProjectModel>>() ?? [];

    public async Task<IEnumerable<ProjectModel>> GetDemoProjectsAsync()
        => await m_factory.CreateClient().Get("/api/v2/demos").ResultAsync<List<ProjectModel>>() ?? [];

    /// <summary>
    /// No fallback here, so callers must handle a null project.
    /// </summary>
    public Task<ProjectModel?> FindByIdAsync(string projectId)
        => m_factory.CreateClient().Get($"/api/v2/projects/{projectId}").ResultAsync<ProjectModel>();

    public Task<string?> GetProjectKey(string projectId)
        => m_factory.CreateClient().Get($"/api/v2/projects/{projectId}/key").ResultAsync<string>();
}
