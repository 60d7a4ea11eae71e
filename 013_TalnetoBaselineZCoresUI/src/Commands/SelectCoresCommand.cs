/*
 * Defines the select entry that opens core image import, with an icon, a caption and a Select
 * command. Running Select navigates the CoresImportViewModel router and returns query parameters
 * for the sync tree.
 */
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.UI.Commands;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.ViewModels.Cores;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Commands;

public sealed class SelectCoresCommand : ISelectCommand
{
    public SelectCoresCommand(IRouter<CoresImportViewModel> router)
    {
        // The path markup is parsed once here, and every read of Icon returns the same Geometry.
        Icon = Geometry.Parse("M12 3C7.58 3 4 4.79 4 7V17C4 19.21 7.59 21 12 21S20 19.21 20 17V7C20 4.79 16.42 3 12 3M18 17C18 17.5 15.87 19 12 19S6 17.5 6 17V14.77C7.61 15.55 9.72 16 12 16S16.39 15.55 18 14.77V17M18 12.45C16.7 13.4 14.42 14 12 14C9.58 14 7.3 13.4 6 12.45V9.64C7.47 10.47 9.61 11 12 11C14.39 11 16.53 10.47 18 9.64V12.45M12 9C8.13 9 6 7.5 6 7S8.13 5 12 5C15.87 5 18 6.5 18 7S15.87 9 12 9Z");
        Select = Client.Infrastructure.UI.Command.Create<SyncTreeViewModel, IModelQueryParams>(
            e =>
            {
                router.Navigate(null);

                // The filter accepts every item, so the query handed back is unfiltered, and the
                // SyncTreeViewModel argument is not read.
                return new QueryParams() { Filter = _ => true };
            });
    }

    public Geometry Icon { get; }
    public string Caption => "Select Core Images";
    public Client.Infrastructure.UI.ICommand<SyncTreeViewModel, IModelQueryParams> Select { get; }
}
