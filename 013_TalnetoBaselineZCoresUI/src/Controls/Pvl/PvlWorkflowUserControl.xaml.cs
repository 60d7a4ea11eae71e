/*
 * View hosting the whole PVL workflow. It resolves its view model from the service root. On each
 * activation it binds the view model's router to the routed view host and calls Init.
 */
using System.Reactive.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Pvl;

public class PvlWorkflowUserControlBase : ReactiveUserControl<PvlWorkflowUserControlModel>
{
}

public partial class PvlWorkflowUserControl
{
  public PvlWorkflowUserControl()
  {
    InitializeComponent();

    ViewModel = ServiceRoot.Resolve<PvlWorkflowUserControlModel>();

    this.WhenActivated(disposables =>
    {
      this.OneWayBind(ViewModel, x => x.Router, x => x.RoutedViewHost.Router).DisposeWith(disposables);

      ViewModel.Init();
    });
  }
}
