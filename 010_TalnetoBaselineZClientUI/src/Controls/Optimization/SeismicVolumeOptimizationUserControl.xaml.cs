/*
 * Code-behind that builds the XAML-defined view and exposes its view model through DataContext.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Client.UI.Controls.Optimization
{
    public partial class SeismicVolumeOptimizationUserControl : UserControl, IView<SeismicVolumeOptimizationUserControlModel>
    {
        public SeismicVolumeOptimizationUserControl()
        {
            InitializeComponent();
        }

        public SeismicVolumeOptimizationUserControlModel ViewModel
        {
            // Returns null when DataContext holds any other type.
            get => DataContext as SeismicVolumeOptimizationUserControlModel;
            set => DataContext = value;
        }
    }
}
