/*
 * Code-behind that keeps an externally supplied reconcile view model in its DataContext.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Views.Reconcile;

/// <summary>
/// Interaction logic for ReconcileView.xaml
/// </summary>
public partial class ReconcileView : UserControl, IView<ReconcileViewModel>
{
    public ReconcileView()
    {
        InitializeComponent();
    }
    
    public ReconcileViewModel ViewModel
    {
        // This is a direct cast, so reading throws if the DataContext holds another type, and
        // returns null while it is unset.
        get => (ReconcileViewModel)DataContext;
        set => DataContext = value;
    }
}
