/*
 * View model for the export step, sharing the workflow DTO with the analyze step. Reconcile copies
 * the output folder, a core summary and the output angles from the DTO into the child models, and
 * Store writes the folder and angles back. Export stores first and then awaits the workflow's
 * export. It is enabled only while the folder path is non-empty, and its errors are shown in a
 * message box. Back only navigates and leaves the DTO untouched.
 */
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Dtos;
using ReactiveUI;
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using OutputAnglesUserControlModel = Talneto.BaselineZ.Cores.UI.Controls.Generic.OutputAnglesUserControlModel;
using SummaryUserControlModel = Talneto.BaselineZ.Cores.UI.Controls.Generic.SummaryUserControlModel;
using BrowseFolderBatchUserControlModel = Talneto.BaselineZ.Cores.UI.Controls.Generic.BrowseFolderBatchUserControlModel;
using Talneto.BaselineZ.Cores.UI.Workflows.Pvl;

namespace Talneto.BaselineZ.Cores.UI.Controls.Pvl
{
    /// <summary>
    /// ViewModel for the ExportPvl user control
    /// </summary>
    public class ExportPvlUserControlModel : ReactiveObject, IPvlWorkflowStep
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="screen"></param>
        /// <param name="workflow"></param>
        /// <param name="browseFolderUserControlModel"></param>
        public ExportPvlUserControlModel(
            IPvlScreen screen,
            IPvlWorkflow workflow,
            BrowseFolderBatchUserControlModel browseFolderUserControlModel,
            SummaryUserControlModel summaryUserControlModel,
            OutputAnglesUserControlModel outputAnglesUserControlModel)
        {
            HostScreen = screen;
            Workflow = workflow;
            
            FolderUserControlModel = browseFolderUserControlModel;
            // Sets the label on the injected folder model, so any other holder of that same
            // instance sees the label too.
            FolderUserControlModel.FolderPathLabel = "Output Folder";
            
            OutputAnglesUserControlModel = outputAnglesUserControlModel;
            SummaryUserControlModel = summaryUserControlModel;

            // WhenAnyValue follows the property chain, so the check re-runs on each FolderPath
            // change: a selected path enables Export, and a null or empty path disables it.
            var canExecute = this.WhenAnyValue(x => x.FolderUserControlModel.FolderPath).Select(x => !string.IsNullOrEmpty(x));
            // The command awaits DoExportAsync, so it completes only when the export has finished.
            Export = Command.CreateAsync(DoExport, canExecute);
            // An export error reaches OnError and is shown.
            Export.OnError.Subscribe(e => System.Windows.MessageBox.Show(e.Message, "Export Pvl"));
            // Unlike Export, no can-execute observable is passed here.
            GoBack = Command.CreateAsync(() => DoBackAsync(screen), null);
        }


        /// <summary>
        /// Pvl Workflow
        /// </summary>
        public IPvlWorkflow Workflow { get; }


        /// <summary>
        /// Folder
        /// </summary>
        public BrowseFolderBatchUserControlModel FolderUserControlModel { get; }

        /// <summary>
        /// Summary
        /// </summary>
        public SummaryUserControlModel SummaryUserControlModel { get; }

        /// <summary>
        /// Output Angles
        /// </summary>
        public OutputAnglesUserControlModel OutputAnglesUserControlModel { get; }

        /// <summary>
        /// Go Back
        /// </summary>
        public ICommand<Unit, IRoutableViewModel> GoBack { get; }

        /// <summary>
        /// Export
        /// </summary>
        public ICommand<Unit, Unit> Export { get; }

        /// <summary>
        /// Url
        /// </summary>
        public string UrlPathSegment => "Export Pvl";

        /// <summary>
        /// Screen
        /// </summary>
        public IScreen HostScreen { get; }

        /// <summary>
        /// Store
        /// </summary>
        public void Store()
        {   
            // Copies the folder path as it is, so a null path is stored as null.
            Workflow.Dto.OutputFolder = FolderUserControlModel.FolderPath;
            // The angles model writes its own values into the same DTO that receives the folder.
            OutputAnglesUserControlModel.Store(Workflow.Dto);
        }

        /// <summary>
        /// Reconcile
        /// </summary>
        public void Reconcile()
        {
            // Assigning FolderPath re-runs the Export can-execute check through WhenAnyValue, so
            // an empty OutputFolder in the DTO leaves Export disabled.
            FolderUserControlModel.FolderPath = Workflow.Dto.OutputFolder;
            // Builds a new SummaryDto on each call, so the summary shows the DTO values as of this
            // Reconcile. AnalyzePvlUserControlModel calls Reconcile after its OnExportAsync task
            // ends.
            SummaryUserControlModel.Reconcile(new SummaryDto
            {
                CoreSet = Workflow.Dto.CoreSet,
                CoreName = Workflow.Dto.CoreName, 
                WellboreName = Workflow.Dto.WellboreName,
                StartMd = Workflow.Dto.StartMd, 
                Length = Workflow.Dto.Length,
                Diameter = Workflow.Dto.Diameter
            });

            // Reads from the same DTO that Store later writes the angles back into.
            OutputAnglesUserControlModel.Reconcile(Workflow.Dto);
        }

        /// <summary>
        /// Do Export
        /// </summary>
        private async Task DoExport()
        {
            // store
            //
            Store();

            // export
            //
            await Workflow.DoExportAsync();
        }

        /// <summary>
        /// Do Back
        /// </summary>
        /// <param name="screen"></param>
        /// <returns></returns>
        private async Task<IRoutableViewModel> DoBackAsync(IPvlScreen screen)
        {
            // Passes Unit.Default directly; unlike the analyze step's Back, nothing in the DTO is
            // reset.
            return await screen.Router.NavigateBack.Execute(Unit.Default);
        }
    }
}
