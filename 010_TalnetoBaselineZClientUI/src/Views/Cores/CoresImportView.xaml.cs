/*
 * Hosts a CoresImportViewModel in DataContext; reading ViewModel gives null when DataContext is
 * not that type.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Cores;

namespace Talneto.BaselineZ.Client.UI.Views.Cores;

public partial class CoresImportView : UserControl, IView<CoresImportViewModel>
{
    public CoresImportView()
    {
        InitializeComponent();
    }

    public CoresImportViewModel ViewModel
    {
        get => DataContext as CoresImportViewModel;
        set => DataContext = value;
    }
}
