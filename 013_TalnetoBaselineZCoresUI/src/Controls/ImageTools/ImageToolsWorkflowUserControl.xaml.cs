using System.Reactive.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

/// <summary>
/// Interaction logic for ImageToolsWorkflowUserControl.xaml.
/// </summary>
public partial class ImageToolsWorkflowUserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ImageToolsWorkflowUserControl"/> class.
    /// This is the ImageToolsWorkflowUserControlView for image tools user control screen(s).
    /// </summary>
    public ImageToolsWorkflowUserControl()
    {
        InitializeComponent();

        // The view model is resolved in the constructor, before activation, so it is already set
        // when the activation block calls Init.
        ViewModel = ServiceRoot.Resolve<ImageToolsWorkflowUserControlModel>();

        this.WhenActivated(disposables =>
        {
            // Configure Routing State
            this.OneWayBind(ViewModel,
                viewModel => viewModel.Router,
                view => view.RoutedViewHost.Router)
                .DisposeWith(disposables);

            // Init runs on every activation, not once, and always after the router binding has
            // been made.
            ViewModel.Init();
        });
    }
}

/// <summary>
/// Providing the base of Reactive UserControl allowing for WPF data binding.
/// </summary>
public class ImageToolsWorkflowUserControlBase : ReactiveUserControl<ImageToolsWorkflowUserControlModel>
{
}
