/*
 * Last step of the TIFF workflow: it collects the output folder, the replicate-input flag and the
 * output angles, and exports them. Store writes these values into the shared workflow DTO, and
 * Reconcile reads them back from it. Reconcile also builds a summary from the core fields the
 * import step stored in the same DTO. DoExport calls Store before it awaits the workflow export,
 * so the DTO holds the values currently on screen. Export is gated on a folder path, and GoBack
 * returns to the previous route.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Workflows.Tiff;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Tiff
{
    public class ExportTiffUserControlModel : ReactiveObject, ITiffWorkflowStep
    {
        private bool m_replicateInput;
        private bool m_showReplicateInput;

        public ExportTiffUserControlModel(ITiffScreen screen,
                ITiffWorkflow workflow,
                BrowseFolderBatchUserControlModel folderUserControlModel,
                SummaryUserControlModel summaryUserControlModel,
                OutputAnglesUserControlModel outputAnglesUserControlModel)
        {
            HostScreen = screen;
            Workflow = workflow;
            FolderUserControlModel = folderUserControlModel;
            // Sets the label for this step's picker; the import step labels its own picker Input
            // Folder.
            FolderUserControlModel.FolderPathLabel = @"Output Folder";
            OutputAnglesUserControlModel = outputAnglesUserControlModel;

            SummaryUserControlModel = summaryUserControlModel;

            // Export is enabled only while a path is set: null or "" disables it, and any other
            // text enables it, even a folder that does not exist.
            var canExecute = this.WhenAnyValue(x => x.FolderUserControlModel.FolderPath)
                    .Select(x => !string.IsNullOrEmpty(x));

            Export = Command.CreateAsync(DoExport, canExecute);
            // The command awaits the export, so an export error reaches OnError and is shown.
            Export.OnError.Subscribe(e => System.Windows.MessageBox.Show(e.Message, "Export Tiff"));
            // No can-execute source is given, so going back is never blocked.
            GoBack = Command.CreateAsync(DoGoBack);
        }

        public BrowseFolderBatchUserControlModel FolderUserControlModel { get; }
        public SummaryUserControlModel SummaryUserControlModel { get; }
        public OutputAnglesUserControlModel OutputAnglesUserControlModel { get; }

        public ITiffWorkflow Workflow { get; }

        public string UrlPathSegment => $@"Export Tiff";

        public IScreen HostScreen { get; }

        public ICommand<Unit, IRoutableViewModel> GoBack { get; }

        public ICommand<Unit, Unit> Export { get; }

        /// <summary>
        /// Copied into the DTO by Store and loaded back by Reconcile; this model does not read it
        /// anywhere else.
        /// </summary>
        public bool ReplicateInput
        {
            get => m_replicateInput;
            set => this.RaiseAndSetIfChanged(ref m_replicateInput, value);
        }

        /// <summary>
        /// Taken from the DTO's IsBatch in Reconcile, so views can offer replication only after a
        /// batch import.
        /// </summary>
        public bool ShowReplicateInput
        {
            get => m_showReplicateInput;
            set => this.RaiseAndSetIfChanged(ref m_showReplicateInput, value);
        }

        /// <summary>
        /// The angles model copies its own fields into the same DTO.
        /// </summary>
        public void Store()
        {
            Workflow.Dto.OutputFolder = FolderUserControlModel.FolderPath;
            Workflow.Dto.ReplicateInput = ReplicateInput;
            OutputAnglesUserControlModel.Store(Workflow.Dto);
        }

        /// <summary>
        /// Reverse of Store: folder, flag and angles come from the DTO, and IsBatch, set by the
        /// import step, decides ShowReplicateInput.
        /// </summary>
        public void Reconcile()
        {
            FolderUserControlModel.FolderPath = Workflow.Dto.OutputFolder;
            ReplicateInput = Workflow.Dto.ReplicateInput;
            ShowReplicateInput = Workflow.Dto.IsBatch;

            // The summary is built from the core fields that the import step's Store wrote.
            var summaryDto = new Dtos.SummaryDto
            {
                CoreSet = Workflow.Dto.CoreSet,
                CoreName = Workflow.Dto.CoreName,
                WellboreName = Workflow.Dto.WellboreName,
                StartMd = Workflow.Dto.StartMd,
                Length = Workflow.Dto.Length,
                Diameter = Workflow.Dto.Diameter
            };
            SummaryUserControlModel.Reconcile(summaryDto);

            OutputAnglesUserControlModel.Reconcile(Workflow.Dto);
        }

        private async Task DoExport()
        {
            Store();
            // The returned task is awaited, so the command completes when the export finishes.
            await Workflow.DoExportAsync();
        }

        /// <summary>
        /// Executes the router's back navigation and returns the view model it lands on.
        /// </summary>
        private async Task<IRoutableViewModel> DoGoBack()
        {
            var viewModel = await HostScreen.Router.NavigateBack.Execute();

            return viewModel;
        }
    }
}
