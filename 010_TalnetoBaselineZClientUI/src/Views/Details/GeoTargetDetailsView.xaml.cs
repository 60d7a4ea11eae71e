/*
 * Code-behind for a details view that types DataContext as a GeoTargetDetailsViewModel.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Views.Details
{
    public partial class GeoTargetDetailsView : UserControl, IView<GeoTargetDetailsViewModel>
    {
        public GeoTargetDetailsView()
        {
            InitializeComponent();
        }

        public GeoTargetDetailsViewModel ViewModel
        {
            // A direct cast: a context of another type throws InvalidCastException, while an unset
            // context reads as null.
            get { return (GeoTargetDetailsViewModel)DataContext; }
            set { DataContext = value; }
        }
    }
}
