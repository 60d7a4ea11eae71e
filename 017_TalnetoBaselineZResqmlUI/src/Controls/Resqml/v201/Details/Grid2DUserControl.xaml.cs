/*
 * Code-behind for the 2D grid details view; ViewModel reads and writes DataContext, giving null
 * when it holds another type.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public partial class Grid2DUserControl : UserControl, IView<Grid2DUserControlModel>
    {
        public Grid2DUserControl()
        {
            InitializeComponent();
        }

        public Grid2DUserControlModel? ViewModel
        {
            get { return DataContext as Grid2DUserControlModel; }
            set { DataContext = value; }
        }
    }
}
