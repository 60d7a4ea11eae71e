/*
 * Code-behind for the feature, interpretation and representation details view; ViewModel is the
 * DataContext cast to FirpUserControlModel, or null.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public partial class FirpUserControl : UserControl, IView<FirpUserControlModel>
    {
        public FirpUserControl()
        {
            InitializeComponent();
        }

        public FirpUserControlModel? ViewModel
        {
            get { return DataContext as FirpUserControlModel; }
            set { DataContext = value; }
        }
    }
}
