/*
 * Exposes DataContext as a WellDesignDetailsViewModel; the getter casts directly, so another
 * DataContext type throws InvalidCastException.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Views.Details;

public partial class WellDesignDetailsView : UserControl, IView<WellDesignDetailsViewModel>
{
    public WellDesignDetailsView()
    {
        InitializeComponent();
    }

    public WellDesignDetailsViewModel ViewModel
    {
        get => (WellDesignDetailsViewModel)DataContext;
        set => DataContext = value;
    }
}
