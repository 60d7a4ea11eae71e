/*
 * View model for the Core370 import step. It owns the input-folder and import-settings sub-models,
 * revalidates the folder whenever path, extension or batch flag change, and pushes each result
 * into a subject that GoNext receives along with its navigation. Store and Reconcile copy those
 * inputs to and from the workflow DTO shared by the steps; GoNext stores them, starts the analysis
 * and routes to the analyze step without waiting for it.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Utils;
using Talneto.BaselineZ.Cores.UI.Workflows.Core370;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Core370;

public class ImportCore370UserControlModel : ReactiveObject, ICore370WorkflowStep
{
    private readonly AnalyzeCore370UserControlModel m_analyzeCore370UserControlModel;
    private readonly Subject<bool> m_validateSubject = new();

    public ImportCore370UserControlModel(ICore370Screen screen, ICore370Workflow workflow,
        BrowseFolderBatchUserControlModel browseFolderUserControlModel,
        ImportSettingsUserControlModel importSettingsUserControlModel,
        AnalyzeCore370UserControlModel analyzeCore370UserControlModel)
    {
        m_analyzeCore370UserControlModel = analyzeCore370UserControlModel;
        Workflow = workflow;
        HostScreen = screen;
        FolderUserControlModel = browseFolderUserControlModel;
        FolderUserControlModel.FolderPathLabel = "Input Folder";
        ImportSettingsUserControlModel = importSettingsUserControlModel;

        // WhenAnyValue fires once with the current values on subscription and again whenever any
        // of the three changes.
        this.WhenAnyValue(x => x.FolderUserControlModel.FolderPath, x => x.FolderUserControlModel.FileExtension,
                x => x.FolderUserControlModel.IsBatch)
            .Subscribe(x => Validate(x.Item1, x.Item2, x.Item3));

        var validState = m_validateSubject;
        // NavigateNext is called inside the lambda, so storing and analysis happen only when the
        // command runs, not at construction.
        GoNext = Client.Infrastructure.UI.Command.CreateAsync(async () => await screen.Router
                .Navigate.Execute(NavigateNext()//we can return the model directly, because it inherits from IRoutableViewModel
                ),
            validState);
    }

    public Client.Infrastructure.UI.ICommand<System.Reactive.Unit, IRoutableViewModel> GoNext { get; }
    public BrowseFolderBatchUserControlModel FolderUserControlModel { get; }
    public ImportSettingsUserControlModel ImportSettingsUserControlModel { get; }
    public ICore370Workflow Workflow { get; }
    public string UrlPathSegment => "Import Core370";
    public IScreen HostScreen { get; }

    /// <summary>
    /// The summary from the settings model replaces SummaryDto; only folder path and extension are
    /// saved, not the batch flag.
    /// </summary>
    public void Store()
    {
        Workflow.Dto.SummaryDto = ImportSettingsUserControlModel.Store();
        StoreFolder(Workflow.Dto);
    }

    /// <summary>
    /// Reverse of Store; the settings model reconciles first, then the folder fields are restored.
    /// </summary>
    public void Reconcile()
    {
        ImportSettingsUserControlModel.Reconcile(Workflow.Dto.SummaryDto);
        ReconcileFolder(Workflow.Dto);
    }

    private void StoreFolder(Dtos.Core370Dto dto)
    {
        dto.InputFolder = FolderUserControlModel.FolderPath;
        dto.FileExtension = FolderUserControlModel.FileExtension;
    }

    private void ReconcileFolder(Dtos.Core370Dto dto)
    {
        FolderUserControlModel.FolderPath = dto.InputFolder;
        FolderUserControlModel.FileExtension = dto.FileExtension;
    }

    /// <summary>
    /// Store runs first so the analysis sees the inputs as they are now. The next step is returned
    /// before analysis finishes. Its Reconcile runs on the UI context once the task ends; a failed
    /// analysis shows its error instead.
    /// </summary>
    private IRoutableViewModel NavigateNext()
    {
        Store();

        // FromCurrentSynchronizationContext captures the context of the thread running
        // NavigateNext, so this has to be called from the UI thread.
        Workflow.OnAnalyzeAsync().ContinueWith(t =>
        {
            if (t.IsFaulted)
            {
                // GetBaseException unwraps the task's AggregateException so the dialog shows the
                // inner message.
                System.Windows.MessageBox.Show(t.Exception?.GetBaseException().Message, "Analyze Core370");
                return;
            }

            m_analyzeCore370UserControlModel.Reconcile();
        }, TaskScheduler.FromCurrentSynchronizationContext());

        return m_analyzeCore370UserControlModel;
    }

    private void Validate(string folderPath, string fileExtension, bool isBatch)
    {
        var valid = FolderUtils.IsValidInputFolder(folderPath, fileExtension, isBatch);
        m_validateSubject.OnNext(valid);
    }
}
