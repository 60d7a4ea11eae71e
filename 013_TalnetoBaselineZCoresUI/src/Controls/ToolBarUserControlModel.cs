/*
 * Holds six commands that switch the application to a workflow, plus six flags that record which
 * workflow is current. Each command resolves a workflow model of its own type from the service
 * resolver, assigns it to the navigation model's CurrentWorkflow, and then emits true on
 * Activated. Every change of CurrentWorkflow, whatever its source, comes back through
 * UpdateButtons. That method sets exactly one flag true, so the flags follow the navigation model.
 * The commands can run only while no progress monitor is active.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Core370;
using Talneto.BaselineZ.Cores.UI.Controls.CoreTray;
using Talneto.BaselineZ.Cores.UI.Controls.Dicom;
using Talneto.BaselineZ.Cores.UI.Controls.File;
using Talneto.BaselineZ.Cores.UI.Controls.ImageTools;
using Talneto.BaselineZ.Cores.UI.Controls.Pvl;
using Talneto.BaselineZ.Cores.UI.Controls.Tiff;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Cores.UI.Workflows;

namespace Talneto.BaselineZ.Cores.UI.Controls;

public class ToolBarUserControlModel : DynamicBase
{
    private readonly IServiceResolver m_serviceProvider;
    /// <summary>
    /// Emits true after each workflow switch made by SetCurrentWorkflow; views forward it as their
    /// Activated stream.
    /// </summary>
    private readonly Subject<bool> m_activated = new Subject<bool>();

    public ToolBarUserControlModel(NavigationUserControlModel navigationUserControlModel,
                                   IProgressMonitorService progressMonitorService,
                                   IServiceResolver serviceProvider,
                                   FileUserControlModel fileUserControlModel)
    {
        m_serviceProvider = serviceProvider;
        FileUserControlModel = fileUserControlModel;
        NavigationUserControlModel = navigationUserControlModel;

        // Negates ProgressMonitorIsActive: while a monitor runs (true) the stream gives false and
        // every command is disabled. WhenAnyValue emits the current value on subscribe, so the
        // commands start in the correct state.
        IObservable<bool> commandCanExecute = progressMonitorService.WhenAnyValue(x => x.ProgressMonitorIsActive)
                                                                    .Select(x => x is false);

        // All six commands share the same canExecute stream and differ only in the generic
        // workflow type passed to SetCurrentWorkflow.
        Tiff = Command.Create(SetCurrentWorkflow<TiffWorkflowUserControlModel>, commandCanExecute);
        Pvl = Command.Create(SetCurrentWorkflow<PvlWorkflowUserControlModel>, commandCanExecute);
        CoreTray = Command.Create(SetCurrentWorkflow<CoreTrayWorkflowUserControlModel>, commandCanExecute);
        Core370 = Command.Create(SetCurrentWorkflow<Core370WorkflowUserControlModel>, commandCanExecute);
        Dicom = Command.Create(SetCurrentWorkflow<DicomWorkflowUserControlModel>, commandCanExecute);
        ImageTools = Command.Create(SetCurrentWorkflow<ImageToolsWorkflowUserControlModel>, commandCanExecute);

        // WhenAnyValue emits the current CurrentWorkflow as soon as it subscribes, so
        // UpdateButtons already runs during construction. If CurrentWorkflow is null or an
        // unlisted type at that moment, the default case throws and construction fails.
        NavigationUserControlModel.WhenAnyValue(x => x.CurrentWorkflow).Subscribe(UpdateButtons);
    }

    public IObservable<bool> Activated => m_activated;

    public FileUserControlModel FileUserControlModel { get; }

    public NavigationUserControlModel NavigationUserControlModel { get; }

    public bool Enabled
    {
        // Reads false until it is set, as do the six Current flags below.
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public bool TiffCurrent
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public bool PvlCurrent
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public bool Core370Current
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public bool CoreTrayCurrent
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public bool DicomCurrent
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public bool ImageToolsCurrent
    {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }

    public ICommand Tiff { get; }

    public ICommand Pvl { get; }

    public ICommand CoreTray { get; }

    public ICommand Core370 { get; }

    public ICommand ImageTools { get; }

    public ICommand Dicom { get; }

    /// <summary>
    /// Maps the runtime type of the current workflow to one true flag. For example, a
    /// PvlWorkflowUserControlModel sets PvlCurrent true and the other five false. Every branch
    /// writes all six flags, so a true left over from the previous workflow never survives a
    /// switch. Null matches none of the type patterns and goes to default.
    /// </summary>
    private void UpdateButtons(IWorkflowUserControlModel workflowUserControlModel)
    {
        switch (workflowUserControlModel)
        {
            case CoreTrayWorkflowUserControlModel _:
                TiffCurrent = false;
                PvlCurrent = false;
                Core370Current = false;
                CoreTrayCurrent = true;
                DicomCurrent = false;
                ImageToolsCurrent = false;
                break;
            case PvlWorkflowUserControlModel _:
                TiffCurrent = false;
                PvlCurrent = true;
                Core370Current = false;
                CoreTrayCurrent = false;
                DicomCurrent = false;
                ImageToolsCurrent = false;
                break;
            case TiffWorkflowUserControlModel _:
                TiffCurrent = true;
                PvlCurrent = false;
                Core370Current = false;
                CoreTrayCurrent = false;
                DicomCurrent = false;
                ImageToolsCurrent = false;
                break;
            case Core370WorkflowUserControlModel _:
                TiffCurrent = false;
                PvlCurrent = false;
                Core370Current = true;
                CoreTrayCurrent = false;
                DicomCurrent = false;
                ImageToolsCurrent = false;
                break;
            case DicomWorkflowUserControlModel _:
                TiffCurrent = false;
                PvlCurrent = false;
                Core370Current = false;
                CoreTrayCurrent = false;
                DicomCurrent = true;
                ImageToolsCurrent = false;
                break;
            case ImageToolsWorkflowUserControlModel _:
                TiffCurrent = false;
                PvlCurrent = false;
                Core370Current = false;
                CoreTrayCurrent = false;
                DicomCurrent = false;
                ImageToolsCurrent = true;
                break;
            // Reached for null or for any workflow type outside these six; the exception goes to
            // whatever raised the CurrentWorkflow change.
            default:
                throw new ArgumentOutOfRangeException(nameof(workflowUserControlModel));
        }
    }

    /// <summary>
    /// Resolves T from the resolver on each call, so whether a workflow instance is reused depends
    /// on how T is registered. Assigning CurrentWorkflow is what drives UpdateButtons through the
    /// subscription made in the constructor.
    /// </summary>
    private void SetCurrentWorkflow<T>()
        where T : IWorkflowUserControlModel
    {
        NavigationUserControlModel.CurrentWorkflow = m_serviceProvider.Resolve<T>();

        // Runs after CurrentWorkflow is assigned, so subscribers to Activated already see the new
        // workflow.
        m_activated.OnNext(true);
    }
}
