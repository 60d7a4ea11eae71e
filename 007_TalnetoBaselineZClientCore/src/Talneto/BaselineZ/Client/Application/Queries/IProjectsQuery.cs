using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.Application.Queries;

/// <summary>
/// Reads the signed-in user's projects from the server.
/// </summary>
public interface IProjectsQuery
{
    Task<IEnumerable<ProjectModel>> GetMyProjectsAsync();

    Task<IEnumerable<ProjectModel>> GetDemoProjectsAsync();

    Task<ProjectModel?> FindByIdAsync(string projectId);

    /// <summary>
    /// The key the project's local storage is encrypted with.
    /// </summary>
    Task<string?> GetProjectKey(string projectId);
}
