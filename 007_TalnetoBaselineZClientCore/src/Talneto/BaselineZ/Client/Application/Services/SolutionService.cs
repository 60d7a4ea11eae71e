using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Answers through the open solution source of the highest priority; with none open, the solution
/// is closed and its model is a blank one of unknown source. A source closing is passed on.
/// </summary>
internal sealed class SolutionService : ISolutionService
{
    private readonly IReadOnlyList<ISolutionSource> m_sources;

    public SolutionService(IEnumerable<ISolutionSource> sources)
    {
        m_sources = sources.OrderByDescending(x => x.Priority).ToList();
        foreach (var source in m_sources)
            source.SolutionClosed += (_, e) => SolutionClosed?.Invoke(this, e);
    }

    public event EventHandler? SolutionClosed;

    private ISolutionSource? Active => m_sources.FirstOrDefault(x => x.SolutionOpen());

    public bool SolutionOpen() => Active is not null;

    public object? GetSolution() => Active?.GetSolution();

    public IIdentifiable<SolutionModel> GetSolutionId() =>
        Active?.GetSolutionId() ?? new ModelId<SolutionModel>(Guid.Empty.ToString());

    public SolutionModel GetModel() =>
        Active?.GetModel() ?? new SolutionModel { Id = Guid.Empty.ToString(), Name = string.Empty, Source = SolutionSource.Unknown };

    public bool DefaultFilter(IIdentifiable id) => Active?.DefaultFilter(id) ?? true;

    public bool IsSpecialMatch(IModelBase model1, IModelBase model2) => Active?.IsSpecialMatch(model1, model2) ?? false;

    public bool SelectAfterQuery(IIdentifiable id) => Active?.SelectAfterQuery(id) ?? false;
}
