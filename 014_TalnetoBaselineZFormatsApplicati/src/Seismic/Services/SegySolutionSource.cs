using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Services;

/// <summary>
/// The seismic store, presented as a solution.
///
/// The document that answers for it is the root of the seismic model tree.
/// </summary>
internal sealed class SegySolutionSource(ISeismicStore store) : ISolutionSource
{
    /// <summary>
    /// Stable, so a stored search may remember the root's id and find it again.
    /// </summary>
    public const string RootId = "5E9B1C2A-7F3D-4B8E-A1C6-0D2F4E6A8B10";
    public const string RootName = "SEG-Y";

    public event EventHandler? SolutionClosed;

    public void Close()
    {
        // The store is cleared before the event is raised, so handlers already see SolutionOpen()
        // return false.
        store.Clear();
        SolutionClosed?.Invoke(this, EventArgs.Empty);
    }

    public int            Priority     => 50;
    /// <summary>
    /// The solution counts as open only while at least one volume is loaded.
    /// </summary>
    public bool           SolutionOpen()   => store.Volumes.Count > 0;
    public object?        GetSolution()    => store;
    /// <summary>
    /// Always built from RootId, so the root's id stays the same across sessions.
    /// </summary>
    public IIdentifiable<SolutionModel> GetSolutionId() => new ModelId<SolutionModel>(RootId);

    public SolutionModel GetModel()            => new() { Id = RootId, Name = RootName, Source  = SolutionSource.seg_y };
    public bool DefaultFilter(IIdentifiable id) => true;

    public bool IsSpecialMatch(IModelBase model1, IModelBase model2) => false;
    /// <summary>
    /// Only ids the store can still find are reselected; a stored id whose volume is gone is left
    /// unselected.
    /// </summary>
    public bool SelectAfterQuery(IIdentifiable id) => store.Find(id.Id) is not null;
}
