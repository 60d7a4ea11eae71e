/*
 * Code-behind for a details view: it loads its markup and exposes DataContext as a
 * CoreDetailsViewModel, which reads as null when the context holds another type.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Views.Details
{
    public partial class CoreDetailsView : UserControl, IView<CoreDetailsViewModel>
    {
        public CoreDetailsView()
        {
            InitializeComponent();
        }

        public CoreDetailsViewModel ViewModel
        {
            get { return DataContext as CoreDetailsViewModel; }
            set { DataContext = value; }
        }
    }
}
