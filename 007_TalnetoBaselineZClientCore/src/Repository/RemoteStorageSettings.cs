/*
 * Builds repository endpoint addresses for one project on the connected server and hands out HTTP
 * clients from the injected factory under one fixed name.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Data.Repository.Net;
using Talneto.BaselineZ.Contracts.Projects;
using System;
using System.Net.Http;

namespace Talneto.BaselineZ.Client.Core.Repository;

internal class RemoteStorageSettings : IRemoteStorageSettings
{
    private readonly IHttpClientFactory m_factory;

    public RemoteStorageSettings(BaselineZServer server, ProjectModel project, IHttpClientFactory factory)
    {
        m_factory = factory;

        if (server is null)
            throw new ArgumentNullException(nameof(server));

        // This uses standard relative URI resolution, so a server URL without a trailing slash
        // loses its last path segment before "api/v3/repository" is appended.
        BaseAddress = new Uri(server.Url, "api/v3/repository");
        Project = project ?? throw new ArgumentNullException(nameof(project));
    }

    public Uri BaseAddress { get; }

    public ProjectModel Project { get; }

    /// <summary>
    /// The mode does not change the result: project id "p1" and path "a/b" give
    /// "{BaseAddress}/p1/a/b".
    /// </summary>
    public Uri GetUri(string path, StorageMode mode) => new($"{BaseAddress}/{Project.Id}/{path}");

    public HttpClient GetClient(StorageMode mode) => m_factory.CreateClient(Names.HttpClient);
}
