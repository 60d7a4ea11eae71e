/*
 * Backs the import step of the core tray workflow, where the user picks an input folder, file
 * extension and batch mode. Each change of those three values is validated through FolderUtils and
 * pushed into a subject that enables GoNext. GoNext stores the choices into the workflow DTO,
 * starts the analysis without awaiting it, and navigates straight to the analyze step's model.
 * That model is reconciled on the UI thread once the analysis finishes. Store and Reconcile copy
 * settings and folder choices between the child models and the DTO.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Splat;
using ReactiveUI;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Utils;
using Talneto.BaselineZ.Cores.UI.Workflows.CoreTray;

namespace Talneto.BaselineZ.Cores.UI.Controls.CoreTray
{
    public class ImportCoreTrayUserControlModel : ReactiveObject, ICoreTrayWorkflowStep
    {
        #region Constructs

        public ImportCoreTrayUserControlModel(
            ICoreTrayScreen screen,
            ICoreTrayWorkflow workflow,
            BrowseFolderBatchUserControlModel browseFolderUserControlModel,
            ImportSettingsUserControlModel importSettingsUserControlModel,
            AnalyzeCoreTrayUserControlModel analyzeCoreTrayUserControlModel)
        {
            this.m_analyzeCoreTrayUserControlModel = analyzeCoreTrayUserControlModel;

            this.Workflow = workflow;

            this.HostScreen = screen;

            this.ImportSettingsUserControlModel = importSettingsUserControlModel;

            // Unlike the output folder, the input folder also exposes a file extension filter and
            // a batch switch, and both feed the validation below.
            this.FolderUserControlModel = browseFolderUserControlModel;
            this.FolderUserControlModel.FolderPathLabel = "Input Folder";
            this.FolderUserControlModel.ShowFileFilter = true;
            this.FolderUserControlModel.ShowBatch = true;

            // WhenAnyValue emits the current values on subscription. So Validate first runs here,
            // during construction, before canGoNext subscribes to the subject, and that first push
            // is lost.
            this.WhenAnyValue(x => x.FolderUserControlModel.FolderPath,
                              x => x.FolderUserControlModel.FileExtension,
                              x => x.FolderUserControlModel.IsBatch)
                .Subscribe(x => this.Validate(x.Item1, x.Item2, x.Item3));

            // A Subject keeps no last value, so GoNext starts from the current validity and then
            // follows the results pushed above.
            var canGoNext = this.m_validateSubject.StartWith(
                FolderUtils.IsValidInputFolder(this.FolderUserControlModel.FolderPath,
                                               this.FolderUserControlModel.FileExtension,
                                               this.FolderUserControlModel.IsBatch));

            this.GoNext = Command.CreateAsync<IRoutableViewModel>(async () =>
            {
                // NavigateNext runs while the argument is built, so storing and starting the
                // analysis happen before navigation. The command itself yields null rather than
                // the navigated view model.
                await screen.Router.Navigate
                                  .Execute(this.NavigateNext());
                return null;
            }, canGoNext);
        }

        #endregion

        #region Properties

        public ICommand<Unit, IRoutableViewModel> GoNext { get; }

        public BrowseFolderBatchUserControlModel FolderUserControlModel { get; }
        public ImportSettingsUserControlModel ImportSettingsUserControlModel { get; }

        public ICoreTrayWorkflow Workflow { get; }

        #endregion

        #region IViewModel

        public string UrlPathSegment => "Import CoreTray";
        public IScreen HostScreen { get; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Called from NavigateNext before the analysis starts, so the workflow DTO holds the
        /// current choices.
        /// </summary>
        public void Store()
        {
            Workflow.Dto.SummaryDto = ImportSettingsUserControlModel.Store();
            StoreFolder(Workflow.Dto);
        }
        
        public void Reconcile()
        {
            ImportSettingsUserControlModel.Reconcile(Workflow.Dto.SummaryDto);
            // Setting the three folder properties fires the constructor's subscription, so GoNext
            // availability is recomputed for the restored values.
            ReconcileFolder(Workflow.Dto);
        }

        #endregion

        #region Private Methods

        private void StoreFolder(CoreTrayDto dto)
        {
            dto.InputFolder = this.FolderUserControlModel.FolderPath;
            dto.FileExtension = this.FolderUserControlModel.FileExtension;
            dto.IsBatch = this.FolderUserControlModel.IsBatch;

            // Batch mode expands the chosen folder into the folders FolderUtils finds holding
            // files with the chosen extension. Otherwise the list holds just the chosen folder;
            // for example, folder "in" without batch gives InputFolders = ["in"].
            if (this.FolderUserControlModel.IsBatch)
            {
                var folders = FolderUtils.GetFoldersContainingFilesWithExtension(this.FolderUserControlModel.FolderPath, 
                                                                                 this.FolderUserControlModel.FileExtension);

                dto.InputFolders = folders;
            }
            else
            {
                dto.InputFolders = new string[] { dto.InputFolder };
            }
        }

        private void ReconcileFolder(CoreTrayDto dto)
        {
            this.FolderUserControlModel.FolderPath = dto.InputFolder;
            this.FolderUserControlModel.FileExtension = dto.FileExtension;
            this.FolderUserControlModel.IsBatch = dto.IsBatch;
        }

        private IRoutableViewModel NavigateNext()
        {
            this.Store();

            // The continuation runs on the synchronization context captured here, so Reconcile
            // updates bound properties on the UI thread. A faulted analysis shows its error instead.
            this.Workflow.OnAnalyzeAsync().ContinueWith(task => 
            {
                if (task.IsFaulted)
                {
                    System.Windows.MessageBox.Show(task.Exception?.GetBaseException().Message, "Analyze CoreTray");
                    return;
                }

                // Reached only after a successful analysis, so the analyze model picks up the
                // workflow's results only once they exist.
                this.m_analyzeCoreTrayUserControlModel.Reconcile();
            }, TaskScheduler.FromCurrentSynchronizationContext());

            return this.m_analyzeCoreTrayUserControlModel;
        }

        private void Validate(string folderPath, string fileFilter, bool isBatch)
        {
            var result = FolderUtils.IsValidInputFolder(folderPath, fileFilter, isBatch);

            this.m_validateSubject.OnNext(result);
        }

        #endregion

        private readonly AnalyzeCoreTrayUserControlModel m_analyzeCoreTrayUserControlModel;
        /// <summary>
        /// Initialized with the field, before the constructor body runs, so the first Validate call
        /// already has a subject to push to.
        /// </summary>
        private readonly Subject<bool> m_validateSubject = new Subject<bool>();
    }
}
