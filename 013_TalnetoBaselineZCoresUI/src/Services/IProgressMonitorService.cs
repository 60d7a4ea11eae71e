/*
 * Declares a service that holds progress monitors in a DynamicData SourceList, starts one from a
 * maximum and optional text, and raises property-change notifications.
 */
using System.ComponentModel;
using DynamicData;

namespace Talneto.BaselineZ.Cores.UI.Services;

public interface IProgressMonitorService : INotifyPropertyChanged
{
    SourceList<IProgressMonitor> ProgressMonitors { get; }
    bool ProgressMonitorIsActive { get; }
    IProgressMonitor Start(int max, string text = "");
    void End();
}
