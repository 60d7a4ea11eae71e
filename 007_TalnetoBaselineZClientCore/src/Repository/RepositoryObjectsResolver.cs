/*
 * Resolves repository objects by id. It finds the cached repository item whose model has that id,
 * then looks up the item's tree hash in the active project's current tree. A blank id, a missing
 * item, no current tree or a found object that is not a T each yield default.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Core.Queries;
using Talneto.BaselineZ.Client.Data;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Client.Core.Repository;

internal sealed class RepositoryObjectsResolver : IModelResolver
{
    private IDynamicCache<RepositoryItem> m_repository;
    private IActiveProjectWatcher m_watcher;

    public RepositoryObjectsResolver(IDynamicCache<RepositoryItem> repository, IActiveProjectWatcher watcher)
    {
        m_repository = repository;
        m_watcher = watcher;
    }

    public int Priority => -1;

    public bool CanResolve(Type type) => type != typeof(object) && typeof(IRepositoryObject).IsAssignableFrom(type);

    public async Task<T?> Get<T>(IIdentifiable id)
    {
        if (string.IsNullOrWhiteSpace(id.Id))
            return default;

        // This is a linear scan of the cached items, so with duplicate ids the first match wins.
        var item = m_repository.Items.Items.FirstOrDefault(x => x.Model.Id == id.Id);
        if (item is null)
            return default;

        return await Find<T>(item);
    }

    private Task<T?> Find<T>(RepositoryItem item)
    {
        // The lookup is synchronous and is wrapped in an already completed task.
        return Task.FromResult(FindObject<T>(item));
    }

    private T? FindObject<T>(RepositoryItem item)
    {
        if (m_watcher.CurrentTree is null)
            return default;

        return m_watcher.CurrentTree.Find(item.ModelTreeHash) is T target ? target : default;
    }
}
