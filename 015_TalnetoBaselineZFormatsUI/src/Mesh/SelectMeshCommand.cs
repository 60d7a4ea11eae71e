/*
 * Provides the select entry for importing a 3D mesh, where Select routes to Mesh3DImportViewModel.
 * It lives in the Formats UI namespace but is registered by the Cores application root.
 */
using System.Windows.Media;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.UI.Commands;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.ViewModels.Import;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Formats.UI.Mesh;

public sealed class SelectMeshCommand : ISelectCommand
{
    public SelectMeshCommand(IRouter<Mesh3DImportViewModel> router)
    {
        Icon = Geometry.Parse("M5,3C3.89,3 3,3.89 3,5V19A2,2 0 0,0 5,21H19A2,2 0 0,0 21,19V5C21,3.89 20.1,3 19,3H5M15.78,5H19V17.18C18.74,16.38 17.69,15.79 16.8,15.79H15.8V12.79A1,1 0 0,0 14.8,11.79H8.8V9.79H10.8A1,1 0 0,0 11.8,8.79V6.79H13.8C14.83,6.79 15.67,6 15.78,5M5,10.29L9.8,14.79V15.79C9.8,16.9 10.7,17.79 11.8,17.79V19H5V10.29Z");
        Select = Client.Infrastructure.UI.Command.Create<SyncTreeViewModel, IModelQueryParams>(
            e =>
            {
                // Null is passed here, where SelectInfoPointsCommand passes a callback that sets
                // ShowGeneric.
                router.Navigate(null);

                // A filter that returns true for every item leaves the query unrestricted, and the
                // SyncTreeViewModel argument is ignored.
                return new QueryParams { Filter = _ => true };
            }
        );
    }

    public Geometry Icon { get; }
    public string Caption => "Import 3D mesh";
    public Client.Infrastructure.UI.ICommand<SyncTreeViewModel, IModelQueryParams> Select { get; }
}
