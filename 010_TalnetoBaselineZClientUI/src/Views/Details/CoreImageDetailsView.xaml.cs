/*
 * Code-behind for a details view: it loads its markup and types DataContext as a
 * CoreImageDetailsViewModel, and the getter yields null when the context is anything else.
 */
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Views.Details
{
    public partial class CoreImageDetailsView : UserControl, IView<CoreImageDetailsViewModel>
    {
        public CoreImageDetailsView()
        {
            InitializeComponent();
        }

        public CoreImageDetailsViewModel? ViewModel
        {
            get => DataContext as CoreImageDetailsViewModel;
            set => DataContext = value;
        }
    }
}
