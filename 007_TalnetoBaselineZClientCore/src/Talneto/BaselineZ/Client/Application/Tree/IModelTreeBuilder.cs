using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Tree;

/// <summary>
/// Builds the sync tree from the data sources, anew on each refresh.
/// </summary>
public interface IModelTreeBuilder
{
    /// <summary>
    /// True while a refresh runs.
    /// </summary>
    IObservable<bool> Refreshing { get; }

    IObservable<ModelTree> TreeChanged { get; }

    /// <summary>
    /// Rebuilds the tree; keepSelection keeps the nodes chosen before.
    /// </summary>
    Task Refresh(bool keepSelection, IModelQueryParams? @params);
}
