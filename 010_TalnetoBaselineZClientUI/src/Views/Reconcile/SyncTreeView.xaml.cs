/*
 * Code-behind for the sync tree view. Its getter casts DataContext directly, so a context of
 * another type throws instead of reading as null.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Views.Reconcile
{
    public partial class SyncTreeView : UserControl, IView<SyncTreeViewModel>
    {
        public SyncTreeView()
        {
            InitializeComponent();
        }

        public SyncTreeViewModel ViewModel
        {
            get => (SyncTreeViewModel)DataContext;
            set => DataContext = value;
        }
    }
}
