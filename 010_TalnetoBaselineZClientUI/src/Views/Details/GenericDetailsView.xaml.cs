/*
 * Code-behind for a details view: it loads its markup and types DataContext as a
 * GenericDetailsViewModel, and the getter yields null when the context is anything else.
 */
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Views.Details
{
    public partial class GenericDetailsView : UserControl, IView<GenericDetailsViewModel>
    {
        public GenericDetailsView()
        {
            InitializeComponent();
        }

        public GenericDetailsViewModel? ViewModel
        {
            get => DataContext as GenericDetailsViewModel;
            set => DataContext = value;
        }
    }
}
