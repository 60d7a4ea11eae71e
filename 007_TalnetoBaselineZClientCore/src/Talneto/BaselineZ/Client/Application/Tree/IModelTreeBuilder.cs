using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Tree;

/// <summary>
/// Builds the sync tree from the data sources, anew on each refresh.
/// </summary>
public interface IModelTreeBuilder
{
    /// <summary>
    /// The tree of the last refresh.
    /// </summary>
    ModelTree Tree { get; }

    /// <summary>
    /// True while a refresh runs.
    /// </summary>
    IObservable<bool> Refreshing { get; }

    IObservable<ModelTree> TreeChanged { get; }

    /// <summary>
    /// Rebuilds the tree, selecting the models that the parameters' filter accepts; keepSelection
    /// keeps the choice made before for the nodes that were there.
    /// </summary>
    Task Refresh(bool keepSelection, IModelQueryParams? @params);
}
