/*
 * A select option with an icon and a "Select All" caption. Its command ignores the
 * SyncTreeViewModel argument and returns query params whose filter accepts every id.
 */
using System.Windows.Media;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Commands.Select;

public sealed class SelectAllCommand
    : ISelectCommand
{
    public SelectAllCommand()
    {
        Icon
            = Geometry.Parse(
                "M0.41,13.41L6,19L7.41,17.58L1.83,12M22.24,5.58L11.66,16.17L7.5,12L6.07,13.41L11.66,19L23.66,7M18,7L16.59,5.58L10.24,11.93L11.66,13.34L18,7Z");

        Caption = "Select All";

        // A new QueryParams is built on every execution, so callers never share a filter instance.
        Select
            = Command.Create<SyncTreeViewModel, IModelQueryParams>(
                _ => new QueryParams { Filter = _ => true });
    }

    public Geometry Icon { get; }

    public string Caption { get; }

    public ICommand<SyncTreeViewModel, IModelQueryParams> Select { get; }
}
