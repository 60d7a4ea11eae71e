/*
 * Opens repositories by project id and caches them, one per id. Each repository combines remote
 * HTTP storage with a local zip or disk file source, and that source can carry an encryption key
 * fetched for the project. Open requires a connected server and user. Concurrent opens of one id
 * share a single creation task. The close callback given to each ConcurrentRepository drops the
 * cache entry, so the next open builds a new one. The factory also reports the size of the default
 * on-disk storage folder and can wipe it.
 */
using Talneto.BaselineZ.Client.Data;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Data.Repository.IO;
using Talneto.BaselineZ.Client.Data.Repository.Net;
using Talneto.BaselineZ.Client.Data.Repository.Net.Http;
using Talneto.BaselineZ.Data.Net;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Infrastructure.Settings;

namespace Talneto.BaselineZ.Client.Core.Repository;

internal sealed class RepositoryFactory : IRepositoryFactory
{
    private readonly IConnection m_connection;
    private readonly IBaselineZLogger m_logger;
    private readonly IProjects m_projects;
    private readonly IHttpClientFactory m_clientFactory;
    private readonly IJsonSerializer m_jsonSerializer;
    private readonly ISettingsService m_settings;
    private readonly IProjectsQuery m_query;
    /// <summary>
    /// Wrapping the task in Lazy means that when GetOrAdd races, the creation delegate still runs
    /// only once per entry.
    /// </summary>
    private readonly ConcurrentDictionary<string, Lazy<Task<ConcurrentRepository>>> m_cache;

    public RepositoryFactory(IConnection connection, IBaselineZLogger logger, IProjects projects, IHttpClientFactory clientFactory, IJsonSerializer jsonSerializer, ISettingsService settings, IProjectsQuery query)
    {
        m_connection = connection;
        m_logger = logger;
        m_projects = projects;
        m_clientFactory = clientFactory;
        m_jsonSerializer = jsonSerializer;
        m_settings = settings;
        m_query = query;
        m_cache = new ConcurrentDictionary<string, Lazy<Task<ConcurrentRepository>>>();
    }

    public async Task<IRepository> Open(string project, bool lazy)
    {
        if (m_connection.ConnectedServer is null || m_connection.User is null)
            throw new InvalidOperationException("Not connected");

        // The storage kind is fixed by the lazy value of the call that created the entry; later
        // calls only pass their lazy value to target.Open.
        var entry = m_cache.GetOrAdd(project, id => new Lazy<Task<ConcurrentRepository>>(() => GetRepository(m_connection.ConnectedServer, id, lazy), LazyThreadSafetyMode.ExecutionAndPublication));
        var repo = entry.Value;
        // Skips the await when the task is already done; a faulted task is dropped from the cache
        // so a later open tries again.
        ConcurrentRepository target;
        try
        {
            target = repo.IsCompleted ? repo.Result : await repo;
        }
        catch
        {
            // Removing by key and value drops only this faulted entry, leaving any newer entry
            // another caller added for the same project.
            m_cache.TryRemove(new KeyValuePair<string, Lazy<Task<ConcurrentRepository>>>(project, entry));
            throw;
        }
        target.Open(lazy);

        return target;
    }

    private IFileSource GetFileSource(BaselineZServer server, string project, string? key)
    {
        var settings = new LocalStorageSettings(project, key, server.GetStoragePath());
        // Zip storage is used only when the server has no custom path and the ZipStorage setting
        // is on, which is the default.
        if (string.IsNullOrWhiteSpace(server.CustomPath) && m_settings.Get(nameof(SettingsNames.ZipStorage), true))
            return new ZipFileSource(settings);

        return new DiskFileSource(settings);
    }

    private async Task<ConcurrentRepository> GetRepository(BaselineZServer server, string id, bool lazy)
    {
        // The active project is preferred. Otherwise the list is searched, and if no project is
        // found the null target makes RemoteStorageSettings throw ArgumentNullException.
        var target = id == m_projects.Active?.Id
            ? m_projects.Active
            : m_projects.Items.FirstOrDefault(x => x.Id == id);
        var settings = new RemoteStorageSettings(m_connection.ConnectedServer!, target!, m_clientFactory);
        var client = new RepositoryHttpClient(settings);
        var remote = new RemoteStorage(settings, client, m_jsonSerializer);
        // The EncryptedStorage setting defaults to on, so a project key is fetched unless the
        // setting is turned off.
        string? key = m_settings.Get<bool>(nameof(SettingsNames.EncryptedStorage), true)
            ? await m_query.GetProjectKey(id)
            : null;
        var fileSource = GetFileSource(server, id, key);
        // Lazy mode pairs the file source with remote storage, while the other mode reads only the
        // local file source.
        IRepositoryStorage storage = lazy ? new LazyStorage(fileSource, remote) : new LocalStorage(fileSource);
        var repository = new LocalRepository(id, storage, remote);
        void Close()
        {
            // This removes the entry unconditionally by id, unlike the faulted-open path.
            m_cache.TryRemove(id, out _);
            m_logger.InfoMessage($"Close BaselineZ repository '{target?.Name ?? id}'");
        }
        m_logger.InfoMessage($"Open BaselineZ repository '{target?.Name ?? id}'");
        return new ConcurrentRepository(repository, Close);
    }

    public long GetTotalSize()
    {
        // A null server resolves to the default folder, so data kept under a server's custom path
        // is not counted; a missing folder gives 0.
        var dataPath = SettingsEx.GetStoragePath(null);
        DirectoryInfo di = new DirectoryInfo(dataPath);
        if (!di.Exists)
            return 0L;

        return di.GetFiles("*", SearchOption.AllDirectories).Sum(x => x.Length);
    }

    public long GetRepoSize(string repository)
    {
        // This needs a connected server and passes an empty key.
        using var source = GetFileSource(m_connection.ConnectedServer!, repository, "");
        return source.GetSize();
    }

    public void ClearAll()
    {
        // Removes and recreates the default folder only; an absent folder is just created.
        var dataPath = SettingsEx.GetStoragePath(null);
        if (Directory.Exists(dataPath))
            Directory.Delete(dataPath, true);
        Directory.CreateDirectory(dataPath);
    }
}
