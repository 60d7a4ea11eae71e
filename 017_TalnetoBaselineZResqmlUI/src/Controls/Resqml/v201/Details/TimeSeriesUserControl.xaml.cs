/*
 * Code-behind for the time-series panel; it loads its XAML and takes its model through ViewModel.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public partial class TimeSeriesUserControl : UserControl, IView<TimeSeriesUserControlModel>
    {
        public TimeSeriesUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the model in DataContext so XAML bindings resolve against it.
        /// </summary>
        public TimeSeriesUserControlModel ViewModel { get => DataContext as TimeSeriesUserControlModel; set => DataContext = value; }
    }
}
