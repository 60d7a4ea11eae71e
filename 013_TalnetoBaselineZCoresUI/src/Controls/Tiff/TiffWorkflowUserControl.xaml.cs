/*
 * Host view for the TIFF workflow: it takes its model from the service root. On each activation it
 * binds the model's router to the routed view host and calls Init, so step views appear inside it.
 */
using System.Reactive.Disposables;
using System.Windows;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using ReactiveUI;
using ReactiveUI.Wpf;

namespace Talneto.BaselineZ.Cores.UI.Controls.Tiff
{
    public partial class TiffWorkflowUserControl : TiffWorkflowUserControlBase
    {
        public TiffWorkflowUserControl()
        {
            InitializeComponent();

            ViewModel = ServiceRoot.Resolve<TiffWorkflowUserControlModel>();

            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, x => x.Router, x => x.RoutedViewHost.Router)
                    .DisposeWith(disposables);

                // Runs on every activation, not only the first.
                ViewModel.Init();
            });
        }
    }

    public class TiffWorkflowUserControlBase
        : ReactiveUserControl<TiffWorkflowUserControlModel>
    { }
}
