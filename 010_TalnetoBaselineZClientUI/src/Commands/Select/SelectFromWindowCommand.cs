/*
 * A "From Window" select option. Its command first navigates to the FromWindowViewModel route so
 * the user can pick a window. It then returns query params that filter ids by visibility within
 * that window.
 */
using System.Windows.Media;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Client.UI.ViewModels.Sync;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.Commands.Select;

public sealed class SelectFromWindowCommand
    : ISelectCommand
{
    public SelectFromWindowCommand(
        IRouter<FromWindowViewModel> fromWindow,
        IVisibilityService visibility)
    {
        Icon
            = Geometry.Parse(
                "M4,8H8V4H20V16H16V20H4V8M16,8V14H18V6H10V8H16M6,12V18H14V12H6Z");

        Caption = "From Window";

        // The command is created with a nullable result type so that it can return null when no
        // window is chosen.
        Select
            = Command.Create<SyncTreeViewModel, IModelQueryParams?>(
                _ =>
                {
                    var result
                        = fromWindow.Navigate();

                    // Any navigation result other than Success produces null, so no query params
                    // are returned.
                    if (result.Result != Result.Success)
                    {
                        return null;
                    }

                    // The window id is taken once here, and the filter keeps using that window
                    // each time it is evaluated.
                    var window = result.SelectedWindow.ToId<WindowModel>();

                    return new QueryParams
                    {
                        Filter = id => visibility.IsVisible(window, id)
                    };
                });
    }

    public Geometry Icon { get; }

    public string Caption { get; }

    public ICommand<SyncTreeViewModel, IModelQueryParams> Select { get; }
}
