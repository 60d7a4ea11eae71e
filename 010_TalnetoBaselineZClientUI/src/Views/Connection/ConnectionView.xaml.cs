/*
 * Typed access to a ConnectionViewModel stored in DataContext; the getter yields null rather than
 * throwing on a type mismatch.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Connection;

namespace Talneto.BaselineZ.Client.UI.Views.Connection;

public partial class ConnectionView : UserControl, IView<ConnectionViewModel>
{
    public ConnectionView()
    {
        InitializeComponent();
    }

    public ConnectionViewModel ViewModel
    {
        get => DataContext as ConnectionViewModel;
        set => DataContext = value;
    }
}
