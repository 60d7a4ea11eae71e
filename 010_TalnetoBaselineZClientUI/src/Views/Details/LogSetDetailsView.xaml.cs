/*
 * Stores a LogSetDetailsViewModel in DataContext; the getter uses "as", so a mismatched
 * DataContext reads back null.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Views.Details;

public partial class LogSetDetailsView : UserControl, IView<LogSetDetailsViewModel>
{
    public LogSetDetailsView()
    {
        InitializeComponent();
    }

    public LogSetDetailsViewModel ViewModel
    {
        get => DataContext as LogSetDetailsViewModel;
        set => DataContext = value;
    }
}
