/*
 * Provides the select entry for importing core logs, where Select routes to CoreLogImportViewModel
 * and returns query parameters. Unlike the other select commands, it is built through the
 * asynchronous command factory.
 */
using System.Windows.Media;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.UI.Commands;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs;

namespace Talneto.BaselineZ.Cores.UI.Commands;

public sealed class SelectLogsCommand : ISelectCommand
{
    public SelectLogsCommand(IRouter<CoreLogImportViewModel> router, IBaselineZLogger logger)
    {
        Icon = Geometry.Parse("M14,2H6A2,2 0 0,0 4,4V20A2,2 0 0,0 6,22H18A2,2 0 0,0 20,20V8L14,2M14,4.5L17.5,8H14V4.5M8,13H16V15H8V13M8,17H16V19H8V17M8,9H10V11H8V9M12,9H16V11H12V9Z");
        // The lambda contains no await, so it runs to the end synchronously and its task has
        // already finished when it is returned.
        Select = Client.Infrastructure.UI.Command.CreateAsync<SyncTreeViewModel, IModelQueryParams>(
            async e =>
            {
                router.Navigate(null);

                // Every item passes this filter, leaving the query unrestricted.
                return new QueryParams { Filter = _ => true };
            }
        );
    }

    public Geometry Icon { get; }
    public string Caption => "Import Logs";
    public Client.Infrastructure.UI.ICommand<SyncTreeViewModel, IModelQueryParams> Select { get; }
}
