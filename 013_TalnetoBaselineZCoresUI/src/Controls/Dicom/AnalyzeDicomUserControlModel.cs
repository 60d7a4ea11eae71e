/*
 * Analysis step of the DICOM workflow, sharing the workflow's DTO with the other steps. Before
 * moving forward it stores its state into that DTO. Before moving back it clears the histogram and
 * the Initialized flag. Both navigation commands go through the host screen's router and are
 * disabled while the progress monitor is active. Moving forward starts the export and returns the
 * injected export step model as the next view.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Cores.UI.Workflows.Dicom;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Dicom;

public class AnalyzeDicomUserControlModel : AnalyzeUserControlModelBase,
    IDicomWorkflowStep
{
    private readonly ExportDicomUserControlModel m_exportDicomUserControlModel;

    public AnalyzeDicomUserControlModel(
        IDicomScreen screen,
        Workflows.Dicom.IDicomWorkflow workflow,
        IProgressMonitorService progressMonitorService,
        VerticalImageUserControlModel verticalImageUserControlModel,
        ShaderControllerUserControlModel shaderControllerUserControlModel,
        HistogramUserControlModel histogramUserControlModel,
        StatisticsUserControlModel statisticsUserControlModel,
        SliceImageUserControlModel sliceImageUserControlModel,
        ExportDicomUserControlModel exportDicomUserControlModel) : base(verticalImageUserControlModel,
        shaderControllerUserControlModel, histogramUserControlModel, statisticsUserControlModel,
        sliceImageUserControlModel)
    {
        m_exportDicomUserControlModel = exportDicomUserControlModel;
        Workflow = workflow;

        HostScreen = screen;

        // Inverts the progress flag, so GoNext and GoBack can run only while no progress monitor
        // is active.
        var canNavigate =
            progressMonitorService.WhenAnyValue(x => x.ProgressMonitorIsActive)
                .Select(x => !x);

        // NavigateNext runs synchronously while the command executes, before the router receives
        // the model it returns.
        GoNext = Command.CreateAsync<IRoutableViewModel>(
            async () => await screen.Router.Navigate.Execute(NavigateNext()), canNavigate);
        GoBack = Command.CreateAsync<IRoutableViewModel>(
            async () => await screen.Router.NavigateBack.Execute(NavigateBack()), canNavigate);
    }

    public Workflows.Dicom.IDicomWorkflow Workflow { get; }
    public ICommand<Unit, IRoutableViewModel> GoNext { get; }
    public ICommand<Unit, IRoutableViewModel> GoBack { get; }
    /// <summary>
    /// Fixed segment the router uses to identify this step.
    /// </summary>
    public string UrlPathSegment { get => "Analyze Dicom"; }

    public IScreen HostScreen { get; }

    /// <summary>
    /// Both pass the shared workflow DTO to the base-class overloads. NavigateNext calls Store
    /// before starting the export, so the export begins from a DTO that already holds this step's
    /// values.
    /// </summary>
    public void Store() => Store(Workflow.Dto);
    public void Reconcile() => Reconcile(Workflow.Dto);

    private IRoutableViewModel NavigateNext()
    {
        Store();
        // Export runs without being awaited, and navigation returns the export model at once;
        // Reconcile runs afterwards on the UI context; if the export task fails, its error is
        // passed to the default exception handler instead.
        Workflow.OnExportAsync().ContinueWith(
            t =>
            {
                if (t.IsFaulted)
                    RxApp.DefaultExceptionHandler.OnNext(t.Exception);
                else
                    m_exportDicomUserControlModel.Reconcile();
            },
            TaskScheduler.FromCurrentSynchronizationContext());
        return m_exportDicomUserControlModel;
    }

    private Unit NavigateBack()
    {
        // Going back discards the computed histogram and marks the DTO as not initialized. The
        // returned Unit is the argument NavigateBack.Execute receives.
        Workflow.Dto.Histogram = new Histogram();
        Workflow.Dto.Initialized = false;
        return Unit.Default;
    }
}
