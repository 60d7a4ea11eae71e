/*
 * Code-behind for the triangulated-set panel; it loads its XAML and takes its model through
 * ViewModel.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public partial class TriangulatedSetUserControl : UserControl, IView<TriangulatedSetUserControlModel>
    {
        public TriangulatedSetUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the model in DataContext; the as cast returns null for any other type.
        /// </summary>
        public TriangulatedSetUserControlModel ViewModel { get => DataContext as TriangulatedSetUserControlModel; set => DataContext = value; }
    }
}
