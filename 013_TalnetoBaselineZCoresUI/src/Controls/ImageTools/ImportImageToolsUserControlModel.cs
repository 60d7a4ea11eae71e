/*
 * Drives the import step of the image tools workflow. It gathers an input folder, extension, batch
 * flag, import mode and CSV or file-name settings, and reruns validation whenever they change,
 * pushing the result into a subject that is given to GoNext. GoNext copies everything into the
 * shared Workflow.Dto, starts the workflow's analysis and moves at once to the analyze model; once
 * the analysis finishes it either reloads that model or returns to this step. Reconcile reverses
 * Store by reading the same Dto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Utils;
using Talneto.BaselineZ.Cores.UI.Workflows.ImageTools;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public class ImportImageToolsUserControlModel : ReactiveObject, IImageToolsWorkflowStep
{
    #region Fields

    /// <summary>
    /// Navigation target for GoNext; it is returned before the analysis ends and reconciled only
    /// once the analysis succeeds.
    /// </summary>
    private readonly AnalyzeImageToolsUserControlModel m_analyzeImageToolsUserControlModel;

    private ImageToolsImportMode m_importMode;

    private readonly CompositeDisposable m_compositeDisposable = new CompositeDisposable();

    /// <summary>
    /// Each Validate result is pushed here, and the subject is passed to GoNext's command factory
    /// as its second argument.
    /// </summary>
    private readonly Subject<bool> m_validateSubject = new Subject<bool>();

    #endregion

    #region Constructors

    public ImportImageToolsUserControlModel(
        IImageToolsScreen screen,
        Workflows.ImageTools.IImageToolsWorkflow workflow,
        BrowseFolderBatchUserControlModel browseFolderUserControlModel,
        ImportSettingsUserControlModel importSettingsUserControlModel,
        AnalyzeImageToolsUserControlModel analyzeImageToolsUserControlModel,
        ImportCsvUserControlModel importCsvUserControlModel,
        ImportFromFileNameControlModel importFromFileNameControlModel
        )
    {
        m_analyzeImageToolsUserControlModel = analyzeImageToolsUserControlModel;
        this.Workflow = workflow;
        this.HostScreen = screen;

        FolderUserControlModel = browseFolderUserControlModel;
        FolderUserControlModel.FolderPathLabel = "Input Folder";
        FolderUserControlModel.ShowFileFilter = true;
        ImportSettingsUserControlModel = importSettingsUserControlModel;
        ImportSettingsUserControlModel.HideTitle = true;

        ImportCsvUserControlModel = importCsvUserControlModel;
        ImportFromFileNameControlModel = importFromFileNameControlModel;

        // The CSV picker's starting folder follows the chosen input folder.
        this.WhenAnyValue(x => x.FolderUserControlModel.FolderPath)
            .Subscribe(x => this.ImportCsvUserControlModel.InitialFolderPath = x);

        // Any change to folder, extension, batch flag or mode reruns validation.
        this.WhenAnyValue(
                x => x.FolderUserControlModel.FolderPath,
                x => x.FolderUserControlModel.FileExtension,
                x => x.FolderUserControlModel.IsBatch,
                x => x.ImportMode)
            .Subscribe(_ =>
            {
                Validate();
            });

        GoNext = Client.Infrastructure.UI.Command.CreateAsync<IRoutableViewModel>(async () =>
        {
            return await screen.Router.Navigate.Execute(NavigateNext());
        }, m_validateSubject);

        // Builds one lookup per enum value, with the value's description as its display text.
        ImportModes = Enum.GetValues(typeof(ImageToolsImportMode)).Cast<ImageToolsImportMode>().Select(x => new ImageToolsImportModeLookup { Item = x, Display = EnumUtils.GetDescription(x) });

        // A valid CSV setup switches the mode to Csv; since only true passes the Where, becoming
        // invalid later leaves the mode as it is.
        this.ImportCsvUserControlModel.WhenAnyValue(x => x.Valid)
            .Where(x => x)
            .Subscribe(_ =>
            {
                this.ImportMode = ImageToolsImportMode.Csv;
            })
            .DisposeWith(m_compositeDisposable);

        // Switch keeps a single preview subscription and replaces it each time the mode becomes
        // Csv again; Validate checks the mode itself, so the preview affects validity only under
        // Csv.
        this.WhenAnyValue(x => x.ImportMode)
            .Where(x => x == ImageToolsImportMode.Csv)
            .Select(x => this.ImportCsvUserControlModel.WhenAnyValue(x => x.CoreFileNamePreview))
            .Switch()
            .Subscribe(x =>
            {
                Validate();
            });

        // The file-name preview is rebuilt from the current folder and extension whenever any of
        // the three changes while the mode is FromFileName.
        this.WhenAnyValue(
                x => x.ImportMode,
                x => x.FolderUserControlModel.FolderPath,
                x => x.FolderUserControlModel.FileExtension)
            .Where(x => x.Item1 == ImageToolsImportMode.FromFileName)
            .Subscribe(_ =>
            {
                this.ImportFromFileNameControlModel.InitPreview(this.FolderUserControlModel.FolderPath, this.FolderUserControlModel.FileExtension);
            });
    }

    #endregion

    #region Commands

    public Client.Infrastructure.UI.ICommand<System.Reactive.Unit, IRoutableViewModel> GoNext { get; }

    #endregion

    #region Properties

    public BrowseFolderBatchUserControlModel FolderUserControlModel { get; }

    public ImportSettingsUserControlModel ImportSettingsUserControlModel { get; }

    public ImportCsvUserControlModel ImportCsvUserControlModel { get; }

    public ImportFromFileNameControlModel ImportFromFileNameControlModel { get; set; }

    public Workflows.ImageTools.IImageToolsWorkflow Workflow { get; }

    public string UrlPathSegment => "Import ImageTools";

    public IScreen HostScreen { get; }

    public ImageToolsImportMode ImportMode
    {
        get => m_importMode;
        set => this.RaiseAndSetIfChanged(ref m_importMode, value);
    }
    public IEnumerable<ImageToolsImportModeLookup> ImportModes { get; }

    #endregion

    #region Methods

    /// <inheritdoc />
    public void Store()
    {
        // Writes every field into the shared Dto, which the analysis reads and Reconcile reads
        // back.
        this.Workflow.Dto.SummaryDto = ImportSettingsUserControlModel.Store();
        this.Workflow.Dto.InputFolder = FolderUserControlModel.FolderPath;
        this.Workflow.Dto.FileExtension = FolderUserControlModel.FileExtension;
        this.Workflow.Dto.ImportMode = ImportMode;
        this.Workflow.Dto.CsvDto = ImportCsvUserControlModel.Store();
        this.Workflow.Dto.FromFileNameDto = this.ImportFromFileNameControlModel.Store();
    }

    /// <inheritdoc />
    public void Reconcile()
    {
        ImportSettingsUserControlModel.Reconcile(this.Workflow.Dto.SummaryDto);
        // These setters fire the subscriptions above, so validation and the previews run again for
        // the restored values.
        FolderUserControlModel.FolderPath = this.Workflow.Dto.InputFolder;
        FolderUserControlModel.FileExtension = this.Workflow.Dto.FileExtension;
        ImportMode = this.Workflow.Dto.ImportMode;
        ImportCsvUserControlModel.Reconcile(this.Workflow.Dto.CsvDto);
        this.ImportFromFileNameControlModel.Reconcile(this.Workflow.Dto.FromFileNameDto);
    }

    public void Dispose()
    {
        m_compositeDisposable?.Dispose();
        m_validateSubject?.Dispose();
    }

    private IRoutableViewModel NavigateNext()
    {
        // Storing first means the analysis sees the inputs currently shown.
        Store();

        // Captured on the calling UI thread so that the continuation's message box and navigation
        // run there too.
        var scheduler = TaskScheduler.FromCurrentSynchronizationContext();
        Workflow.OnAnalyzeAsync().ContinueWith((x) =>
        {
            // A false result, a faulted or a cancelled analysis sends the user back to this step;
            // a fault's error is shown first.
            if (x.IsFaulted || x.IsCanceled || !x.Result)
            {
                if (x.IsFaulted)
                {
                    System.Windows.MessageBox.Show(x.Exception?.GetBaseException().Message, "Analyze ImageTools");
                }
                HostScreen.Router.Navigate.Execute(this).Subscribe();
                return;
            }
            // On success the analyze model reloads itself from the Dto that the analysis filled.
            m_analyzeImageToolsUserControlModel.Reconcile();
        }, scheduler);
        return m_analyzeImageToolsUserControlModel;
    }

    private void Validate()
    {
        // Example: a valid folder under Csv mode with an empty core file name preview ends as
        // false, which is pushed to the subject.
        bool valid = FolderUtils.IsValidInputFolder(this.FolderUserControlModel.FolderPath, this.FolderUserControlModel.FileExtension, this.FolderUserControlModel.IsBatch);

        if (ImportMode == ImageToolsImportMode.Csv)
        {
            valid = valid && !string.IsNullOrEmpty(this.ImportCsvUserControlModel.CoreFileNamePreview);
        }

        m_validateSubject.OnNext(valid);
    }

    #endregion

    #region Types

    /// <summary>
    /// Pairs an import mode with its display text for the mode list.
    /// </summary>
    public class ImageToolsImportModeLookup : EnumLookup<ImageToolsImportMode>;

    #endregion
}
