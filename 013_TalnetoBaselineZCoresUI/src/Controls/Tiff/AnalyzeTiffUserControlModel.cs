/*
 * Routable view model of the TIFF analysis step, built on the shared analysis base with its five
 * child models. GoNext stores the analysis settings into the workflow's DTO and starts the
 * workflow's export. It then navigates to the export step, whose model is reconciled once the
 * export task ends. GoBack clears the histogram and the initialized flag in the DTO and navigates
 * back. Both commands are disabled while the progress monitor is active.
 */
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Cores.UI.Workflows.Tiff;
using ReactiveUI;
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Cores.UI.Controls.Tiff
{
    /// <summary>
    /// ViewModel for the AnalyzeTiff user control
    /// </summary>
    public class AnalyzeTiffUserControlModel : AnalyzeUserControlModelBase, ITiffWorkflowStep
    {
        /// <summary>
        /// The export step's model is injected, returned as the next page, and reconciled when the
        /// export ends.
        /// </summary>
        private readonly ExportTiffUserControlModel m_exportTiffUserControlModel;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="screen"></param>
        /// <param name="workflow"></param>
        public AnalyzeTiffUserControlModel(
            ITiffScreen screen,
            ITiffWorkflow workflow,
            IProgressMonitorService progressMonitorService,
            VerticalImageUserControlModel verticalImageUserControlModel,
            ShaderControllerUserControlModel shaderControllerUserControlModel,
            HistogramUserControlModel histogramUserControlModel,
            StatisticsUserControlModel statisticsUserControlModel,
            SliceImageUserControlModel sliceImageUserControlModel,
            ExportTiffUserControlModel exportTiffUserControlModel)
            : base(verticalImageUserControlModel, 
                  shaderControllerUserControlModel, 
                  histogramUserControlModel, 
                  statisticsUserControlModel, 
                  sliceImageUserControlModel)
        {
            m_exportTiffUserControlModel = exportTiffUserControlModel;
            Workflow = workflow;
            HostScreen = screen;

            // Both commands share this observable: it is true only while no progress monitor is
            // active.
            var canExecute = progressMonitorService.WhenAnyValue(x => x.ProgressMonitorIsActive).Select(x => !x);
            GoNext = Command.CreateAsync(() => DoNextAsync(screen), canExecute);
            
            GoBack = Command.CreateAsync(() => DoBackAsync(screen), canExecute);                        
        }

        /// <summary>
        /// Tiff Workflow
        /// </summary>
        public ITiffWorkflow Workflow { get; }
                
        /// <summary>
        /// Url
        /// </summary>
        public string UrlPathSegment => "Analyze Tiff";

        /// <summary>
        /// Screen
        /// </summary>
        public IScreen HostScreen { get; }
        
        /// <summary>
        /// Go Next
        /// </summary>
        public ICommand<Unit, IRoutableViewModel> GoNext { get; }

        /// <summary>
        /// Go Back
        /// </summary>
        public ICommand<Unit, IRoutableViewModel> GoBack { get; }

        /// <summary>
        /// Store
        /// </summary>
        public void Store()
        {
            // Passes the workflow's DTO to the base class's Store overload.
            Store(Workflow.Dto);
        }

        /// <summary>
        /// Reconcile
        /// </summary>
        public void Reconcile()
        {
            Reconcile(Workflow.Dto);
        }

        /// <summary>
        /// Go Next
        /// </summary>
        private IRoutableViewModel NavigateNext()
        {
            // Store runs before the export starts, so the DTO holds the settings as they are when
            // the user leaves the step.
            Store();

            // The export task is not awaited, so navigation goes on at once. The continuation runs
            // on the synchronization context captured here (the UI thread when called from a
            // command) and runs after the task ends in any state.
            Workflow.OnExportAsync()
                .ContinueWith(task =>
                {
                  // reconcile 
                  //
                  m_exportTiffUserControlModel.Reconcile();

                }, TaskScheduler.FromCurrentSynchronizationContext());
            
            // Router.Navigate receives this model and pushes it as the current page.
            return m_exportTiffUserControlModel;
        }

        /// <summary>
        /// Go Back
        /// </summary>
        private Unit NavigateBack()
        {
            // reset analyze
            //
            Workflow.Dto.Histogram = new Histogram();
            // When given false for initialized, Histogram.CalculateStatistics resets the clipping
            // range to the whole counted range.
            Workflow.Dto.Initialized = false;

            // Unit is returned because the router's NavigateBack command takes Unit as its input.
            return Unit.Default;
        }

        /// <summary>
        /// Do Next
        /// </summary>
        /// <param name="screen"></param>
        /// <returns></returns>
        private async Task<IRoutableViewModel> DoNextAsync(ITiffScreen screen)
        {
            // NavigateNext runs first, synchronously; its result is then passed to the router.
            return await screen.Router.Navigate.Execute(NavigateNext());
        }

        /// <summary>
        /// Do Back
        /// </summary>
        /// <param name="screen"></param>
        /// <returns></returns>
        private async Task<IRoutableViewModel> DoBackAsync(ITiffScreen screen)
        {
            // The DTO is reset before the router pops this page.
            return await screen.Router.NavigateBack.Execute(NavigateBack());
        }
    }
}
