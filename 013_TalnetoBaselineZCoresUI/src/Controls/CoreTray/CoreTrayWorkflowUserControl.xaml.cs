/*
 * Hosts the core-tray workflow: the view model is resolved from the service root at construction,
 * and each activation binds its Router to the RoutedViewHost and calls Init again.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;

using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.CoreTray;

public class CoreTrayWorkflowUserControlBase : ReactiveUserControl<CoreTrayWorkflowUserControlModel> { }

/// <summary>
/// Interaction logic for CoreTrayWorkflowUserControl.xaml
/// </summary>
public partial class CoreTrayWorkflowUserControl : CoreTrayWorkflowUserControlBase
{
	public CoreTrayWorkflowUserControl()
	{
		InitializeComponent();

		ViewModel = ServiceRoot.Resolve<CoreTrayWorkflowUserControlModel>();

		this.WhenActivated(disposables => {
			this.OneWayBind(ViewModel, x => x.Router, x => x.RoutedViewHost.Router);

			ViewModel.Init();
		});
	}
}
