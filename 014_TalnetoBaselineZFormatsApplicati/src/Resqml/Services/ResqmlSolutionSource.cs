/*
 * Exposes the repository's current store as the open solution and identifies it by the file name
 * of its epc path. The solution counts as open only when that path is set and the file exists on
 * disk. Closing clears the repository. Because the constructor subscribes to every store change,
 * both closing and loading a different store raise SolutionClosed.
 */
using System.IO;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services;

internal sealed class ResqmlSolutionSource : ISolutionSource
{
    private readonly IRaftRepository m_repository;

    public ResqmlSolutionSource(IRaftRepository repository) {
        m_repository = repository;
        // This runs for any new value, not only for null. Replacing one store with another also
        // reports the solution as closed.
        repository.ResqmlStoreChanged.Subscribe(_ => SolutionClosed?.Invoke(this, EventArgs.Empty));
    }

    public event EventHandler? SolutionClosed;

    public void Close() => m_repository.Resqml = null;

    public int Priority => 100;

    public bool SolutionOpen() {
        var epcFilePath = m_repository.EpcFilePath;
        return !string.IsNullOrWhiteSpace(epcFilePath) && File.Exists(epcFilePath);
    }

    public object? GetSolution() => m_repository.Resqml;

    public IIdentifiable<SolutionModel> GetSolutionId() {
        var path = m_repository.EpcFilePath;
        // A missing or empty path gives Guid.Empty as text. A path such as C:\data\field.epc gives
        // the id field.epc.
        return string.IsNullOrEmpty(path) || !File.Exists(path) ? new ModelId<SolutionModel>(Guid.Empty.ToString()) : new ModelId<SolutionModel>(Path.GetFileName(path));
    }

    public SolutionModel GetModel() {
        // This does not check that the file exists, so with no store loaded both Id and Name are
        // the empty file name.
        var name = Path.GetFileName(m_repository.EpcFilePath);
        return new SolutionModel {
            Id = name,
            Name = name,
            Source = SolutionSource.Resqml
        };
    }

    public bool DefaultFilter(IIdentifiable id) => true;

    public bool IsSpecialMatch(IModelBase model1, IModelBase model2) {
        return model1 is SolutionModel solution1 && model2 is SolutionModel solution2 &&
               string.Equals(solution1.Name, solution2.Name, StringComparison.OrdinalIgnoreCase);
    }

    public bool SelectAfterQuery(IIdentifiable id) => false;
}
