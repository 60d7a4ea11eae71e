/*
 * Hosts the DICOM workflow. The constructor resolves its view model from the service root. On
 * every activation it binds the routed view host to that model's router, then calls Init.
 */
using System.Reactive.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Dicom;

/// <summary>
/// Interaction logic for DicomWorkflowUserControl.xaml
/// </summary>
public partial class DicomWorkflowUserControl : DicomWorkflowUserControlBase
{
    public DicomWorkflowUserControl()
    {
        InitializeComponent();
        ViewModel = ServiceRoot.Resolve<DicomWorkflowUserControlModel>();
        this.WhenActivated(disposables =>
        {
            this.OneWayBind(ViewModel, x => x.Router, x => x.RoutedViewHost.Router)
                .DisposeWith(disposables);
            ViewModel.Init();
        });
    }
}
