/*
 * Keeps a dynamic cache of repository items that a RepositoryContents request loads, keyed by a
 * slash-joined path built from each item's model chain. The cache reloads when the active
 * project's current tree changes to a different hash.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Query;
using System.Collections.Generic;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Core.Queries;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Repository;

internal sealed class RepositoryContentsCache : DynamicCache<RepositoryItem>
{
    public RepositoryContentsCache(IActiveProjectWatcher watcher, IQuery query) 
        : base(BuildPath, query)
    {
        // Filtering on Hash means reassigning an equal tree fires no refresh; a null tree maps to
        // a null hash.
        RefreshSignal = watcher.WhenAnyValue(x => x.CurrentTree)
            .DistinctUntilChanged(x => x?.Hash)
            .ToSignal();
    }

    protected override IRequest<Results<RepositoryItem>> Load()
    {
        return new RepositoryContents();
    }

    private static string BuildPath(RepositoryItem model)
    {
        return string.Join("/", Names(model));
    }

    /// <summary>
    /// Walks from the item up to the root, so the path is leaf first: "c" under "b" under root "a"
    /// yields "c/b/a". Each level uses its Id, or its Name when the Id is empty.
    /// </summary>
    internal static IEnumerable<string> Names(RepositoryItem item)
    {
        var current = item.Model;
        while (current is not null)
        {
            yield return string.IsNullOrEmpty(current.Id) ? current.Name : current.Id;
            current = current.Parent;
        }
    }
}
