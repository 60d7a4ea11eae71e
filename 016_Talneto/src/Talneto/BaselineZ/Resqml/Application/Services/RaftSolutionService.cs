/*
 * Exposes the repository's current RESQML store as the application's solution. A solution counts
 * as open only when the EPC path is non-blank and the file exists. The solution id and name come
 * from the EPC file name, and SolutionClosed is raised whenever the repository's store changes.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;

using resqml.v201;

namespace Talneto.BaselineZ.Resqml.Application.Services;

internal sealed class RaftSolutionService : ISolutionService
{
    private readonly IRaftRepository m_repository;
    
    public event EventHandler SolutionClosed;
    public RaftSolutionService(IRaftRepository repository)
    {
        m_repository = repository;
        
        // Every store change raises SolutionClosed, including when a new store is opened and when
        // the store is cleared to null.
        repository
            .ResqmlStoreChanged
            .Subscribe(_ =>
                {
                    SolutionClosed?.Invoke(this, EventArgs.Empty);
                    return;
                }
            );
    }

    public bool SolutionOpen()
    {
        return !string.IsNullOrWhiteSpace(m_repository.EpcFilePath) && System.IO.File.Exists(m_repository.EpcFilePath);
    }

    public object GetSolution()
    {
        return m_repository.Resqml;
    }

    public IIdentifiable<SolutionModel> GetSolutionId()
    {
        var path = m_repository.EpcFilePath;
        if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
        {
            // A missing or empty path gives an id made from the all-zero GUID string rather than
            // null.
            return new ModelId<SolutionModel>(Guid.Empty.ToString());
        }
        
        // Only the file name is kept, so a store at C:\data\field.epc gets the id field.epc.
        return new ModelId<SolutionModel>(System.IO.Path.GetFileName(path));
    }

    public SolutionModel GetModel()
    {
        // Unlike GetSolutionId, this does not check that the file exists. With no store the path
        // is empty, so Id and Name become empty strings.
        var name = System.IO.Path.GetFileName(m_repository.EpcFilePath);
        return new SolutionModel()
        {
            Id = name,
            Name = name,
            Source = SolutionSource.LegacyFileSystem
        };
    }

    public bool DefaultFilter(IIdentifiable id)
    {
        return true;
    }

    public bool IsSpecialMatch(IModelBase model1, IModelBase model2)
    {
        if(model1 is SolutionModel sm1 && model2 is SolutionModel sm2)
        {
            // Solutions match by name ignoring case, so Field.EPC and field.epc count as the same
            // solution.
            return string.Equals(sm1.Name, sm2.Name, StringComparison.OrdinalIgnoreCase);
        }

        return false;
    }

    public bool SelectAfterQuery(IIdentifiable id)
    {
        return false;
    }
}
