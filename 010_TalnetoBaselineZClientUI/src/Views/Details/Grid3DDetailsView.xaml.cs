/*
 * Code-behind for a details view that types DataContext as a Grid3DDetailsViewModel.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Views.Details
{
    public partial class Grid3DDetailsView : UserControl, IView<Grid3DDetailsViewModel>
    {
        public Grid3DDetailsView()
        {
            InitializeComponent();
        }

        public Grid3DDetailsViewModel ViewModel
        {
            // A direct cast: a context of another type throws InvalidCastException, while an unset
            // context reads as null.
            get { return (Grid3DDetailsViewModel)DataContext; }
            set { DataContext = value; }
        }
    }
}
