/*
 * Code-behind for the wellbore information point import view: it loads its markup and exposes
 * DataContext as a WellboreInformationPointImportViewModel, which reads as null when the context
 * holds another type.
 */
using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Wellbore;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Views.InformationPoints
{
    public partial class WellborePointsView : UserControl, IView<WellboreInformationPointImportViewModel>
    {
        public WellborePointsView()
        {
            InitializeComponent();
        }

        public WellboreInformationPointImportViewModel? ViewModel
        {
            get => DataContext as WellboreInformationPointImportViewModel;
            set => DataContext = value;
        }
    }
}
