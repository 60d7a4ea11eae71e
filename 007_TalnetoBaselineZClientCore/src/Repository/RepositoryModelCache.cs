/*
 * Presents a cache of repository items as a cache of their models, passing refresh and clear
 * straight to the inner cache.
 */
using Talneto.BaselineZ.Client.Data.Query;
using DynamicData;
using DynamicData.Binding;
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Talneto.BaselineZ.Client.Core.Queries;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;

namespace Talneto.BaselineZ.Client.Core.Repository;

internal sealed class RepositoryModelCache : IDynamicCache<IModelBase>
{
    private readonly IDynamicCache<RepositoryItem> m_innerCache;

    public RepositoryModelCache(IDynamicCache<RepositoryItem> innerCache)
    {
        m_innerCache = innerCache;
        // The projection is built once and keeps the inner cache's string keys, so the model view
        // stays in step with the items.
        Items = m_innerCache.Items.Cast(x => x.Model).AsObservableCache();
    }

    public ICommand<CancellationToken, Unit> Refresh => m_innerCache.Refresh;

    public void Clear() => m_innerCache.Clear();

    public IObservableCache<IModelBase, string> Items { get; }

    /// <summary>
    /// Each property access creates a new command; running it awaits the inner RefreshItem for the
    /// id and returns the item's model.
    /// </summary>
    public ICommand<string, IModelBase> RefreshItem => Command.CreateAsync<string, IModelBase>(async id =>
    {
        var asyncResult = m_innerCache.RefreshItem.Execute(id);
        var result = await asyncResult;
        return result.Model;
    });
}
