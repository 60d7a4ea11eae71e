/*
 * Code-behind for a details view: it loads its markup and types DataContext as a
 * CoreSetDetailsViewModel, and the getter yields null when the context is anything else.
 */
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Views.Details
{
    public partial class CoreSetDetailsView : UserControl, IView<CoreSetDetailsViewModel>
    {
        public CoreSetDetailsView()
        {
            InitializeComponent();
        }

        public CoreSetDetailsViewModel? ViewModel
        {
            get => DataContext as CoreSetDetailsViewModel;
            set => DataContext = value;
        }
    }
}
