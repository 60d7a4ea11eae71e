/*
 * Code-behind for the publish control. It creates no view model itself, so the host must set
 * ViewModel, which is stored as the DataContext.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Views.Reconcile;

/// <summary>
/// Interaction logic for PublishView.xaml
/// </summary>
public partial class PublishView : UserControl, IView<PublishViewModel>
{
    public PublishView()
    {
        InitializeComponent();
    }
    
    public PublishViewModel ViewModel
    {
        get => DataContext as PublishViewModel;
        set => DataContext = value;
    }
}
