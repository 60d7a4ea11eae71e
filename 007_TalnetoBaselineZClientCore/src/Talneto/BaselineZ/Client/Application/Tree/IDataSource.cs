using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Tree;

/// <summary>
/// Hands models to the sync tree.
/// </summary>
public interface IDataSource
{
    int Priority { get; }

    string Id { get; }

    /// <summary>
    /// Raised when the models have changed, so the tree queries again.
    /// </summary>
    event EventHandler? Updated;

    IObservable<bool> Loading { get; }

    IEnumerable<IModelBase> Query(IModelQueryParams? @params = null);

    bool IsSelected(IModelBase model);

    bool IsSpecialMatch(IModelBase model1, IModelBase model2);

    /// <summary>
    /// Drops what the source holds, e.g. after a push.
    /// </summary>
    Task Reset();
}
