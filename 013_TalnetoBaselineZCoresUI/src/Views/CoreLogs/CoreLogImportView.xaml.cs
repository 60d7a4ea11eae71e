using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;
using Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs;

namespace Talneto.BaselineZ.Cores.UI.Views.CoreLogs;

/// <summary>
/// The core log import popup: the file, then the CSV or LAS settings of the view model that
/// accepted it.
/// </summary>
public partial class CoreLogImportView : UserControl, IView<CoreLogImportViewModel>
{
    public CoreLogImportView() => InitializeComponent();

    public CoreLogImportViewModel ViewModel
    {
        get => DataContext as CoreLogImportViewModel;
        set => DataContext = value;
    }
}
