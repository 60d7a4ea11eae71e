/*
 * Code-behind for the connect control: at construction it resolves a ConnectViewModel from the
 * service root and stores it as the DataContext, which the ViewModel property reads and writes.
 */
using System.Reactive.Disposables;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Views.Reconcile;

/// <summary>
/// Interaction logic for ConnectView.xaml
/// </summary>
public partial class ConnectView : UserControl, IView<ConnectViewModel>
{
    public ConnectView()
    {
        InitializeComponent();
        ViewModel = ServiceRoot.Resolve<ConnectViewModel>();
    }
    
    public ConnectViewModel ViewModel
    {
        // Reading yields null if the DataContext holds another type, because the cast uses as.
        get => DataContext as ConnectViewModel;
        set => DataContext = value;
    }

}
