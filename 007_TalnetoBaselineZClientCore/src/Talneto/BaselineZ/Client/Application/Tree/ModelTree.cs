using System.Collections;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Client.Application.Tree;

/// <summary>
/// A node of the sync tree: a model, its state and whether it is chosen for the push. Enumerating a
/// node gives its children.
/// </summary>
public sealed class ModelTree : DynamicBase, IEnumerable<ModelTree>
{
    public ModelTree(IModelBase model, ItemState state = ItemState.Existing, IEnumerable<ModelTree>? children = null)
    {
        Model = model;
        State = state;
        Children = children?.ToList() ?? new List<ModelTree>();
    }

    public IModelBase Model { get; }

    public string Id => Model.Id;

    public string? Name => Model.Name;

    public ItemState State { get; }

    public List<ModelTree> Children { get; }

    /// <summary>
    /// The node was found elsewhere in the repository than where the model now puts it.
    /// </summary>
    public bool HasMoved { get; init; }

    public bool Selected
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public bool Expanded
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// The selected models below this node (this node excluded), by id; one id can stand for
    /// several models.
    /// </summary>
    public Dictionary<string, List<IModelBase>> GetSelection()
    {
        var result = new Dictionary<string, List<IModelBase>>();
        foreach (var node in Children.SelectMany(Flatten).Where(x => x.Selected))
        {
            if (!result.TryGetValue(node.Id, out var models))
                result[node.Id] = models = new List<IModelBase>();
            models.Add(node.Model);
        }

        return result;
    }

    public bool IsSelected(IIdentifiable id) =>
        Children.SelectMany(Flatten).Any(x => x.Selected && x.Id == id.Id);

    internal static IEnumerable<ModelTree> Flatten(ModelTree node) =>
        node.Children.SelectMany(Flatten).Prepend(node);

    public IEnumerator<ModelTree> GetEnumerator() => Children.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
