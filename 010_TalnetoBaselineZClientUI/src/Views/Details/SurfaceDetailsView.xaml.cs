/*
 * Typed access to a SurfaceDetailsViewModel in DataContext; the direct cast throws on a mismatched
 * type instead of returning null.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Views.Details;

public partial class SurfaceDetailsView : UserControl, IView<SurfaceDetailsViewModel>
{
    public SurfaceDetailsView()
    {
        InitializeComponent();
    }

    public SurfaceDetailsViewModel ViewModel
    {
        get => (SurfaceDetailsViewModel)DataContext;
        set => DataContext = value;
    }
}
