/*
 * Code-behind for the sub-representation panel; it only loads its XAML, and the model arrives
 * through ViewModel.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public partial class SubRepresentationUserControl : UserControl, IView<SubRepresentationUserControlModel>
    {
        public SubRepresentationUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The as cast returns null when DataContext holds any other type.
        /// </summary>
        public SubRepresentationUserControlModel ViewModel { get => DataContext as SubRepresentationUserControlModel; set => DataContext = value; }
    }
}
