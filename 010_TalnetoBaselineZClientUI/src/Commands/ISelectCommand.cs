using System.Windows.Media;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Commands;

/// <summary>
/// A way to choose what the publish tree shows: its command gives the query that filters the
/// tree (and may first open a screen, such as an import).
/// </summary>
public interface ISelectCommand
{
    Geometry Icon { get; }

    string Caption { get; }

    ICommand<SyncTreeViewModel, IModelQueryParams> Select { get; }
}
