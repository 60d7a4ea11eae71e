/*
 * Code-behind for the 3D mesh import view: it loads its markup and exposes DataContext as a
 * Mesh3DImportViewModel, which is null for any other context.
 */
using Talneto.BaselineZ.Client.UI.ViewModels.Import;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Views.Import
{
    public partial class Mesh3DImportView : UserControl, IView<Mesh3DImportViewModel>
    {
        public Mesh3DImportView()
        {
            InitializeComponent();
        }

        public Mesh3DImportViewModel? ViewModel
        {
            get => DataContext as Mesh3DImportViewModel;
            set => DataContext = value;
        }
    }
}
