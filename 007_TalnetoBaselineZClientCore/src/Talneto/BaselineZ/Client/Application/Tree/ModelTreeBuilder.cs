/*
 * Rebuilds the sync tree in one synchronous pass. The local models from the model query
 * (repository skipped) come first, then each data source's models in descending priority. Each
 * model is hung below the nodes of its parent chain and marked Existing or Created against the
 * repository cache. Its selection comes from the filter or from the choice kept from before. The
 * new root replaces Tree and is pushed to TreeChanged, and Refreshing is true only while this
 * runs.
 */
using System.Reactive.Subjects;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Client.Application.Tree;

/// <summary>
/// Builds the sync tree from the models held on this machine (the model query without the
/// repository, and the data sources), each under the chain of its parents. A model the repository
/// lacks is Created; one the repository holds under other parents has moved.
/// </summary>
internal sealed class ModelTreeBuilder : IModelTreeBuilder
{
    private readonly IModelQuery m_query;
    private readonly IReadOnlyList<IDataSource> m_sources;
    private readonly ISolutionService m_solution;
    private readonly IDynamicCache<IModelBase> m_repository;
    private readonly BehaviorSubject<bool> m_refreshing = new(false);
    private readonly Subject<ModelTree> m_treeChanged = new();

    public ModelTreeBuilder(IModelQuery query, IEnumerable<IDataSource> sources, ISolutionService solution, IDynamicCache<IModelBase> repository)
    {
        m_query = query;
        // Sources are ordered once; the higher ones add their nodes first.
        m_sources = sources.OrderByDescending(x => x.Priority).ToList();
        m_solution = solution;
        m_repository = repository;
        // Starts as an empty root, so Tree is never null before the first refresh.
        Tree = NewRoot();
    }

    public ModelTree Tree { get; private set; }

    public IObservable<bool> Refreshing => m_refreshing;

    public IObservable<ModelTree> TreeChanged => m_treeChanged;

    public Task Refresh(bool keepSelection, IModelQueryParams? @params)
    {
        m_refreshing.OnNext(true);
        try
        {
            // The former selection by id; among nodes sharing an id, the first in depth-first
            // order decides.
            var before = keepSelection ? ModelTree.Flatten(Tree).Where(x => x.Id is not null).GroupBy(x => x.Id).ToDictionary(x => x.Key, x => x.First().Selected) : null;
            // With no filter in the parameters, the solution's default filter decides.
            var filter = @params?.Filter ?? m_solution.DefaultFilter;
            // Repository models by id, the first of duplicates kept; a model without an id can
            // never match.
            var stored = m_repository.Items.Items.Where(x => x.Id is not null).GroupBy(x => x.Id).ToDictionary(x => x.Key, x => x.First());

            // A data source's model is selected only when both the filter and that source accept
            // it.
            var local = m_query.All<IModelBase>(new QueryParams { SkipRepository = true })
                .Select(x => (Model: x, Selected: filter(x)))
                .Concat(m_sources.SelectMany(s => s.Query(@params).Select(x => (Model: x, Selected: filter(x) && s.IsSelected(x)))));

            var root = NewRoot();
            var nodes = new Dictionary<string, ModelTree>();
            foreach (var (model, selected) in local)
            {
                // A model met twice, for example also as another's parent, reuses its node, and
                // the later selection overwrites the earlier one.
                var node = GetNode(model);
                // A kept choice wins only for ids seen before; new ids take the filter's answer.
                node.Selected = before is not null && before.TryGetValue(model.Id, out var kept) ? kept : selected;
            }

            Tree = root;
            m_treeChanged.OnNext(root);

            // Builds the parents first by recursion, so a model's whole chain exists before its
            // node is added.
            ModelTree GetNode(IModelBase model)
            {
                // The key is the path of ids, so one id under different parents gives separate
                // nodes.
                var key = Key(model);
                if (nodes.TryGetValue(key, out var node))
                    return node;

                var parent = model.Parent is null ? root : GetNode(model.Parent);
                IModelBase? storedModel = null;
                var inRepository = model.Id is not null && stored.TryGetValue(model.Id, out storedModel);
                node = new ModelTree(model, inRepository ? ItemState.Existing : ItemState.Created)
                {
                    HasMoved = inRepository && Names(storedModel!.Parent) != Names(model.Parent)
                };
                nodes[key] = node;
                parent.Children.Add(node);
                return node;
            }
        }
        finally
        {
            m_refreshing.OnNext(false);
        }

        // All work is done above, so the task is already complete.
        return Task.CompletedTask;
    }

    /// <summary>
    /// The root has an empty id and name; GetSelection leaves it out.
    /// </summary>
    private static ModelTree NewRoot() => new(new CollectionModel { Id = string.Empty, Name = string.Empty });

    /// <summary>
    /// The model and its parents up to the root, each by id (by name where it has none).
    /// </summary>
    private static string Key(IModelBase? model) =>
        model is null ? string.Empty : (string.IsNullOrEmpty(model.Id) ? model.Name : model.Id) + "/" + Key(model.Parent);

    /// <summary>
    /// A model W under B under A gives "W/B/A/"; used only for HasMoved.
    /// </summary>
    private static string Names(IModelBase? model) =>
        model is null ? string.Empty : model.Name + "/" + Names(model.Parent);
}
