/*
 * Holds a WellboreDetailsViewModel in DataContext; the direct cast in the getter throws
 * InvalidCastException for any other type.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Views.Details;

public partial class WellboreDetailsView : UserControl, IView<WellboreDetailsViewModel>
{
    public WellboreDetailsView()
    {
        InitializeComponent();
    }

    public WellboreDetailsViewModel ViewModel
    {
        get => (WellboreDetailsViewModel)DataContext;
        set => DataContext = value;
    }
}
