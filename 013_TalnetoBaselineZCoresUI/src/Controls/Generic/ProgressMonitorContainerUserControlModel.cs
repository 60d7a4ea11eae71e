using System;
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using System.Windows;
using DynamicData;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.Services;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

/// <summary>
/// Shows the running progress monitors of the progress monitor service; the container is visible
/// only while at least one runs.
/// </summary>
public class ProgressMonitorContainerUserControlModel : DynamicBase
{
    private readonly ReadOnlyObservableCollection<IProgressMonitor> m_observableProgressMonitors;

    public ProgressMonitorContainerUserControlModel(IProgressMonitorService progressMonitorService)
    {
        // Monitors are started on worker threads; the bound collection changes on the UI thread.
        progressMonitorService.ProgressMonitors.Connect()
            .ObserveOn(BzApp.MainThreadScheduler)
            .Bind(out m_observableProgressMonitors)
            .Subscribe();

        progressMonitorService.WhenAnyValue(x => x.ProgressMonitorIsActive)
            .Subscribe(x => Visible = x ? Visibility.Visible : Visibility.Collapsed);
    }

    public ReadOnlyObservableCollection<IProgressMonitor> ObservableProgressMonitors => m_observableProgressMonitors;

    public Visibility Visible
    {
        get => GetOrDefault(Visibility.Collapsed);
        set => RaiseAndSetIfChanged(value);
    }
}
