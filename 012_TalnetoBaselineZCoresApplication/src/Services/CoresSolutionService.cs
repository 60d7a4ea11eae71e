/*
 * Presents the repository as a single, always-open solution named Cores, and clears the repository
 * whenever the active project changes.
 */
namespace Talneto.BaselineZ.Cores.Application.Services;

using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Cores.Application.Domain;

internal sealed class CoresSolutionService : ISolutionService
{
    public event EventHandler? SolutionClosed;

    public CoresSolutionService(CoresRepository repository, IProjects projects)
    {
        m_repository = repository;
        // DistinctUntilChanged on the project Id means a reset fires only when the Id actually
        // differs, including a switch to or from no active project (null).
        projects.Changed(x => x.Active)
            .Select(x => x?.Id)
            .DistinctUntilChanged()
            .Subscribe(_ =>
            {
                // The repository is cleared before SolutionClosed is raised, so handlers already
                // see empty collections.
                repository.Reset();
                SolutionClosed?.Invoke(this, EventArgs.Empty);
            });
    }

    public bool SolutionOpen() => true;

    public object GetSolution() => m_repository;

    public IIdentifiable<SolutionModel> GetSolutionId() => new ModelId<SolutionModel>(m_repository.Id);

    public SolutionModel GetModel() => new()
    {
        Id = m_repository.Id,
        Name = "Cores",
        Source = SolutionSource.Cores,
    };

    public bool DefaultFilter(IIdentifiable id) => true;

    public bool IsSpecialMatch(IModelBase model1, IModelBase model2) => false;

    /// <summary>
    /// True only when the repository holds an item of any tracked kind with this Id.
    /// </summary>
    public bool SelectAfterQuery(IIdentifiable id) => m_repository.Get<CoreItem>(id) is not null;

    private readonly CoresRepository m_repository;
}
