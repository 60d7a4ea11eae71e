/*
 * Exposes DataContext as a SeismicVolumeDetailsViewModel; the direct cast passes null through but
 * throws InvalidCastException on any other type.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Views.Details;

public partial class SeismicVolumeDetailsView : UserControl, IView<SeismicVolumeDetailsViewModel>
{
    public SeismicVolumeDetailsView()
    {
        InitializeComponent();
    }

    public SeismicVolumeDetailsViewModel ViewModel
    {
        get => (SeismicVolumeDetailsViewModel)DataContext;
        set => DataContext = value;
    }
}
