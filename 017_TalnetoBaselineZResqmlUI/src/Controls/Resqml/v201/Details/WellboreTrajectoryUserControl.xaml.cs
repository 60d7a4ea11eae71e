/*
 * Code-behind for the wellbore trajectory panel; it loads its XAML and takes its model through
 * ViewModel.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public partial class WellboreTrajectoryUserControl : UserControl, IView<WellboreTrajectoryUserControlModel>
    {
        public WellboreTrajectoryUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the model in DataContext; the as cast returns null for any other type.
        /// </summary>
        public WellboreTrajectoryUserControlModel ViewModel { get => DataContext as WellboreTrajectoryUserControlModel; set => DataContext = value; }
    }
}
