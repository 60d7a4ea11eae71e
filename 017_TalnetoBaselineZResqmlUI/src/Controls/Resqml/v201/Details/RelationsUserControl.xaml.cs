/*
 * Code-behind for the relations panel; it only loads its XAML, and its model is supplied from
 * outside through ViewModel.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public partial class RelationsUserControl : UserControl, IView<RelationsUserControlModel>
    {
        public RelationsUserControl()
        {
            InitializeComponent();
        }

        public RelationsUserControlModel ViewModel { get => DataContext as RelationsUserControlModel; set => DataContext = value; }
    }
}
