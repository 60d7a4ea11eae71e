/*
 * Code-behind for the navigation bar. During construction it resolves a NavigationBarModel from
 * the service root and uses it as the DataContext.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Views.Reconcile;

/// <summary>
/// Interaction logic for NavigationBar.xaml
/// </summary>
public partial class NavigationBar : UserControl, IView<NavigationBarModel>
{
    public NavigationBar()
    {
        InitializeComponent();
        ViewModel = ServiceRoot.Resolve<NavigationBarModel>();
    }
    
    public NavigationBarModel ViewModel
    {
        // Returns null if the DataContext holds another type.
        get => DataContext as NavigationBarModel;
        set => DataContext = value;
    }
}
