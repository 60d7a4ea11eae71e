/*
 * WPF code-behind for the surface optimization view, exposing its DataContext as a typed
 * SurfaceOptimizationUserControlModel.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Client.UI.Controls.Optimization
{
    public partial class SurfaceOptimizationUserControl : UserControl, IView<SurfaceOptimizationUserControlModel>
    {
        public SurfaceOptimizationUserControl()
        {
            InitializeComponent();
        }

        public SurfaceOptimizationUserControlModel? ViewModel
        {
            // Returns null when the DataContext holds any other object.
            get => DataContext as SurfaceOptimizationUserControlModel;
            set => DataContext = value;
        }
    }
}
