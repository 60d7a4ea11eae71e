/*
 * Code-behind for the information point import view: it loads its markup and exposes DataContext
 * as an InformationPointImportViewModel, which reads as null when the context holds another type.
 */
using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Views.InformationPoints
{
    public partial class InformationPointImportView : UserControl, IView<InformationPointImportViewModel>
    {
        public InformationPointImportView()
        {
            InitializeComponent();
        }

        public InformationPointImportViewModel? ViewModel
        {
            get => DataContext as InformationPointImportViewModel;
            set => DataContext = value;
        }
    }
}
