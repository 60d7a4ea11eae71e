/*
 * Resolves the workflow view model, then on each activation binds its router to the routed view
 * host and calls Init.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using ReactiveUI;
using System.Reactive.Disposables;

namespace Talneto.BaselineZ.Cores.UI.Controls.Core370
{
	public partial class Core370WorkflowUserControl
	{
		public Core370WorkflowUserControl()
		{
			InitializeComponent();
			ViewModel = ServiceRoot.Resolve<Core370WorkflowUserControlModel>();

			this.WhenActivated(disposables =>
			{
				this.OneWayBind(ViewModel, x => x.Router, x => x.RoutedViewHost.Router).DisposeWith(disposables);

				ViewModel.Init();
			});
		}
	}
}
