/*
 * First step of the TIFF workflow: it picks the input folder, file filter, batch mode and core
 * settings, and checks that the folder choice is valid. Each validation result goes into a subject
 * that enables or disables GoNext. On Next, it stores everything into the shared workflow DTO,
 * starts the analysis and navigates to the analyze step. Store and Reconcile mirror each other:
 * Store copies the settings and folder choice into the DTO, and Reconcile loads them back into the
 * settings and folder models.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Workflows.Tiff;
using Talneto.BaselineZ.Cores.UI.Utils;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Tiff
{
    public class ImportTiffUserControlModel : ReactiveObject, ITiffWorkflowStep
    {
        /// <summary>
        /// Carries each validation result and serves as GoNext's can-execute source.
        /// </summary>
        private readonly ISubject<bool> m_validateSubject = new Subject<bool>();
        /// <summary>
        /// Returned as the navigation target, and reconciled once analysis ends.
        /// </summary>
        private readonly AnalyzeTiffUserControlModel m_analyzeTiffUserControlModel;

        public ImportTiffUserControlModel(ITiffScreen screen,
                ITiffWorkflow workflow,
                BrowseFolderBatchUserControlModel folderUserControlModel,
                ImportSettingsUserControlModel importSettingsUserControlModel,
                AnalyzeTiffUserControlModel analyzeTiffUserControlModel)
        {
            m_analyzeTiffUserControlModel = analyzeTiffUserControlModel;
            Workflow = workflow;
            HostScreen = screen;
            FolderUserControlModel = folderUserControlModel;
            FolderUserControlModel.FolderPathLabel = @"Input Folder";
            // This step shows the extension filter and the batch switch; the export step only
            // relabels its picker.
            FolderUserControlModel.ShowFileFilter = true;
            FolderUserControlModel.ShowBatch = true;
            ImportSettingsUserControlModel = importSettingsUserControlModel;

            // A change to path, extension or batch flag re-runs validation with all three current
            // values.
            this.WhenAnyValue(
                    x => x.FolderUserControlModel.FolderPath,
                    x => x.FolderUserControlModel.FileExtension,
                    x => x.FolderUserControlModel.IsBatch)
                .Subscribe(x => Validate(x.Item1, x.Item2, x.Item3));

            var canExecute = m_validateSubject;
            GoNext = Command.CreateAsync(DoGoNext,canExecute);
        }

        public ICommand<Unit, IRoutableViewModel> GoNext { get; }

        public BrowseFolderBatchUserControlModel FolderUserControlModel { get; }
        public ImportSettingsUserControlModel ImportSettingsUserControlModel { get; }

        public ITiffWorkflow Workflow { get; }

        public string UrlPathSegment => $@"Import Tiff";

        public IScreen HostScreen { get; }

        public void Store()
        {
            // Each core field from the settings DTO is copied into the workflow DTO, which later
            // steps read.
            var settingsDto = ImportSettingsUserControlModel.Store();

            Workflow.Dto.CoreSet = settingsDto.CoreSet;
            Workflow.Dto.CoreName = settingsDto.CoreName;
            Workflow.Dto.WellboreName = settingsDto.WellboreName;
            Workflow.Dto.StartMd = settingsDto.StartMd;
            Workflow.Dto.Length = settingsDto.Length;
            Workflow.Dto.Diameter = settingsDto.Diameter;

            StoreFolder(Workflow.Dto);
        }

        public void Reconcile()
        {
            // Core fields go back through a SummaryDto, the same shape the export step's summary
            // uses.
            var summaryDto = new Dtos.SummaryDto
            {
                Length = Workflow.Dto.Length,
                Diameter = Workflow.Dto.Diameter,
                CoreSet = Workflow.Dto.CoreSet,
                CoreName = Workflow.Dto.CoreName,
                StartMd = Workflow.Dto.StartMd,
                WellboreName = Workflow.Dto.WellboreName
            };
            ImportSettingsUserControlModel.Reconcile(summaryDto);

            ReconcileFolder(Workflow.Dto);
        }

        private async Task<IRoutableViewModel> DoGoNext()
        {
            // NavigateNext runs first, storing and starting the analysis, and only then does the
            // navigation execute.
            var viewModel = await HostScreen.Router.Navigate.Execute(NavigateNext());
            
            return viewModel;
        }

        /// <summary>
        /// The analysis is started but not awaited, so the analyze model is returned at once and
        /// navigation proceeds while the analysis runs.
        /// </summary>
        private IRoutableViewModel NavigateNext()
        {
            Store();

            // The analyze step reconciles only after analysis ends, on the UI context that was
            // current here, so its bound properties change on the UI thread. A faulted analysis
            // shows its error instead.
            Workflow.OnAnalyzeAsync()
                .ContinueWith(t =>
                {
                    if (t.IsFaulted)
                    {
                        System.Windows.MessageBox.Show(t.Exception?.GetBaseException().Message, "Analyze Tiff");
                        return;
                    }

                    m_analyzeTiffUserControlModel.Reconcile();
                }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
            
            return m_analyzeTiffUserControlModel;
        }

        private void Validate(string folderPath, string fileExtension, bool isBatch)
        {
            // Validity depends on all three inputs together; the rules are in FolderUtils.
            var isValid = FolderUtils.IsValidInputFolder(folderPath, fileExtension, isBatch);

            m_validateSubject.OnNext(isValid);
        }

        /// <summary>
        /// InputFolders is set in both branches: in batch mode to the folders FolderUtils finds
        /// with matching files, otherwise to a one-item list, e.g. path scans with batch off gives
        /// [scans].
        /// </summary>
        private void StoreFolder(Dtos.CTScanDto dto)
        {
            dto.InputFolder = FolderUserControlModel.FolderPath;
            dto.IsBatch = FolderUserControlModel.IsBatch;
            dto.FileFilter = FolderUserControlModel.FileExtension;

            if (FolderUserControlModel.IsBatch)
            {
                var folders = FolderUtils.GetFoldersContainingFilesWithExtension(FolderUserControlModel.FolderPath,
                        FolderUserControlModel.FileExtension);

                dto.InputFolders = folders;
            }
            else
                dto.InputFolders = [dto.InputFolder];
        }

        /// <summary>
        /// These three properties are the ones the constructor's validation watches.
        /// </summary>
        private void ReconcileFolder(Dtos.CTScanDto dto)
        {
            FolderUserControlModel.FolderPath = dto.InputFolder;
            FolderUserControlModel.FileExtension = dto.FileFilter;
            FolderUserControlModel.IsBatch = dto.IsBatch;
        }
    }
}
