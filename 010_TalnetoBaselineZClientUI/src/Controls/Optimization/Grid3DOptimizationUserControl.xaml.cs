/*
 * A view for Grid3DOptimizationUserControlModel that stores its view model in DataContext, so
 * bindings resolve against it.
 */
using System.Windows;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Client.UI.Controls.Optimization
{
    /// <summary>
    /// Interaction logic for Grid3DOptimizationUserControl.xaml
    /// </summary>
    public partial class Grid3DOptimizationUserControl : UserControl, IView<Grid3DOptimizationUserControlModel>
    {
        public Grid3DOptimizationUserControl()
        {
            this.InitializeComponent();
        }

        public Grid3DOptimizationUserControlModel ViewModel
        {
            // Returns null when DataContext holds anything other than this model type, including
            // an inherited value.
            get { return this.DataContext as Grid3DOptimizationUserControlModel; }
            set { this.DataContext = value; }
        }
    }
}
