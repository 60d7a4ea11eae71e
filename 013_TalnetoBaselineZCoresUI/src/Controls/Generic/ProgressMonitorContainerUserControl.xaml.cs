/*
 * Resolves its own view model through ServiceRoot in the constructor instead of taking one from
 * its parent. While active, it one-way binds the control's visibility to Visible and the monitors
 * list's items to ObservableProgressMonitors.
 */
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Controls;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class ProgressMonitorContainerUserControlBase : ReactiveUserControl<ProgressMonitorContainerUserControlModel>;
public partial class ProgressMonitorContainerUserControl : ProgressMonitorContainerUserControlBase
{
    public ProgressMonitorContainerUserControl()
    {
        InitializeComponent();

        // The view model is assigned before WhenActivated runs, so the bindings have a model as
        // soon as the control activates.
        ViewModel = ServiceRoot.Resolve<ProgressMonitorContainerUserControlModel>();

        this.WhenActivated(disposableRegistration =>
        {
            this.OneWayBind(ViewModel, viewModel => viewModel.Visible, view => view.Visibility).DisposeWith(disposableRegistration);
            this.OneWayBind(ViewModel, viewModel => viewModel.ObservableProgressMonitors, view => view.ProgressMonitors.ItemsSource).DisposeWith(disposableRegistration);
        });
    }
}
