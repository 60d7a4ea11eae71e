/*
 * Code-behind for a WPF view whose view model is its DataContext; ViewModel reads it back by type
 * and gives null when another kind of object is bound.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public partial class AbstractObjectUserControl : UserControl, IView<AbstractObjectUserControlModel>
    {
        public AbstractObjectUserControl()
        {
            InitializeComponent();
        }

        public AbstractObjectUserControlModel? ViewModel
        {
            get { return DataContext as AbstractObjectUserControlModel; }
            set { DataContext = value; }
        }
    }
}
