/*
 * Code-behind for a details view: it loads its markup and types DataContext as a
 * FolderDetailsViewModel, and the getter yields null when the context is anything else.
 */
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Views.Details
{
    public partial class FolderDetailsView : UserControl, IView<FolderDetailsViewModel>
    {
        public FolderDetailsView()
        {
            InitializeComponent();
        }

        public FolderDetailsViewModel? ViewModel
        {
            get => DataContext as FolderDetailsViewModel;
            set => DataContext = value;
        }
    }
}
