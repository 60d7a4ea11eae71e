/*
 * Provides the select entry that opens information point assignment, where Select routes to
 * InformationPointImportViewModel and hands back query parameters.
 */
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.UI.Commands;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Commands;

public sealed class SelectInfoPointsCommand : ISelectCommand
{
    public SelectInfoPointsCommand(IRouter<InformationPointImportViewModel> router)
    {
        Icon = Geometry.Parse("M6.1,10L4,18V8H21A2,2 0 0,0 19,6H12L10,4H4A2,2 0 0,0 2,6V18A2,2 0 0,0 4,20H19C19.9,20 20.7,19.4 20.9,18.5L23.2,10H6.1M19,18H6L7.6,12H20.6L19,18Z");
        Select = Client.Infrastructure.UI.Command.Create<SyncTreeViewModel, IModelQueryParams>(
            e =>
            {
                // The other select commands pass null here, but this one passes a callback that
                // sets ShowGeneric to false on the InformationPointImportViewModel.
                router.Navigate(x => x.ShowGeneric = false);

                // The always-true filter keeps every item in the query.
                return new QueryParams() { Filter = _ => true };
            });
    }

    public Geometry Icon { get; }
    public string Caption => "Assign Info Points";
    public Client.Infrastructure.UI.ICommand<SyncTreeViewModel, IModelQueryParams> Select { get; }
}
