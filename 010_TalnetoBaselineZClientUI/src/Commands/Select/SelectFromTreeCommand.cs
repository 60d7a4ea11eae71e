/*
 * A "From Tree" select option. Its command returns query params that filter ids by asking the
 * visibility service with a null window argument.
 */
using System.Windows.Media;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Commands.Select;

public sealed class SelectFromTreeCommand
    : ISelectCommand
{
    public SelectFromTreeCommand(
        IVisibilityService visibility)
    {
        Icon
            = Geometry.Parse(
                "M12 13H7V18H12V20H5V10H7V11H12V13M8 4V6H4V4H8M10 2H2V8H10V2M20 11V13H16V11H20M22 9H14V15H22V9M20 18V20H16V18H20M22 16H14V22H22V16Z");

        Caption = "From Tree";

        // The SyncTreeViewModel argument is not used; the result depends only on the captured
        // visibility service.
        Select
            = Command.Create<SyncTreeViewModel, IModelQueryParams>(
                _ => new QueryParams
                {
                    Filter = id => visibility.IsVisible(null, id)
                });
    }

    public Geometry Icon { get; }

    public string Caption { get; }

    public ICommand<SyncTreeViewModel, IModelQueryParams> Select { get; }
}
