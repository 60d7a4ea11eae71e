using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// The solution open on this machine (a RESQML store, the cores, SEG-Y volumes ...), which the sync
/// sends as the root of its tree.
/// </summary>
public interface ISolutionService
{
    event EventHandler? SolutionClosed;

    bool SolutionOpen();

    object? GetSolution();

    IIdentifiable<SolutionModel> GetSolutionId();

    SolutionModel GetModel();

    /// <summary>
    /// Whether the item is shown when no other filter is chosen.
    /// </summary>
    bool DefaultFilter(IIdentifiable id);

    /// <summary>
    /// Whether two models stand for the same thing although their ids differ.
    /// </summary>
    bool IsSpecialMatch(IModelBase model1, IModelBase model2);

    /// <summary>
    /// Whether the item is selected after a query.
    /// </summary>
    bool SelectAfterQuery(IIdentifiable id);
}
