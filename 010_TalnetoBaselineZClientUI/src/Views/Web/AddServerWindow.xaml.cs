/*
 * Code-behind for the add-server control. Its view model is assigned from outside and held in the
 * DataContext.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Web;

namespace Talneto.BaselineZ.Client.UI.Views.Web;

/// <summary>
/// Interaction logic for AddServerWindow.xaml
/// </summary>
public partial class AddServerWindow : UserControl, IView<AddServerViewModel>
{
    public AddServerWindow()
    {
        InitializeComponent();
    }

    public AddServerViewModel ViewModel
    {
        get => DataContext as AddServerViewModel;
        set => DataContext = value;
    }
}
