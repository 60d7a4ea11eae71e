/*
 * Runs the import step of a DICOM workflow. It sets up a folder picker and re-checks the chosen
 * folder, file extension and batch flag whenever any of them changes. The next command's
 * can-execute state follows the validity values this check pushes. Store copies the import
 * settings, folder choice and circle values (center and radius) into the workflow DTO, and
 * Reconcile copies them back into the controls. Going next stores first, starts analysis without
 * waiting for it, and navigates straight to the analysis view model, which reconciles once
 * analysis finishes.
 */
using System;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Talneto.BaselineZ.Cores.UI.Controls.Dicom;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Utils;
using Talneto.BaselineZ.Cores.UI.Workflows.Dicom;
using ReactiveUI;
using Talneto.BaselineZ.Client.Infrastructure;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Cores.UI.Controls.Dicom;

public class ImportDicomUserControlModel : ReactiveObject, IDicomWorkflowStep, IRoutableViewModel
{
    private readonly AnalyzeDicomUserControlModel m_analyzeDicomUserControlModel;
    /// <summary>
    /// Serves as GoNext's can-execute stream. Validate pushes a new bool into it on each folder,
    /// extension or batch change.
    /// </summary>
    private readonly Subject<bool> m_validateSubject = new();
    private int m_centerX;
    private int m_centerY;
    private int m_radius;

    public ImportDicomUserControlModel(IDicomScreen screen,
        IDicomWorkflow workflow,
        BrowseFolderBatchUserControlModel browseFolderUserControlModel,
        ImportSettingsUserControlModel importSettingsUserControlModel,
        AnalyzeDicomUserControlModel analyzeDicomUserControlModel)
    {
        m_analyzeDicomUserControlModel = analyzeDicomUserControlModel;
        Workflow = workflow;
        HostScreen = screen;

        FolderUserControlModel = browseFolderUserControlModel;
        FolderUserControlModel.FolderPathLabel = "Input Folder";
        FolderUserControlModel.ShowFileFilter = true;
        FolderUserControlModel.ShowBatch = true;

        ImportSettingsUserControlModel = importSettingsUserControlModel;

        // Emits when any of the three picker properties changes, so editing the path, extension or
        // batch flag re-runs validation.
        this.WhenAnyValue(x => x.FolderUserControlModel.FolderPath, x => x.FolderUserControlModel.FileExtension,
                x => x.FolderUserControlModel.IsBatch)
            .Subscribe(x => Validate(x.Item1, x.Item2, x.Item3));

        var canExecute = m_validateSubject;
        // The command navigates to whatever NavigateNext returns, which is the analysis view
        // model.
        GoNext = Command.CreateAsync<IRoutableViewModel>(
            async () => await screen.Router.Navigate.Execute(NavigateNext()),
            canExecute);
    }

    public ICommand<Unit, IRoutableViewModel> GoNext { get; }

    public IDicomWorkflow Workflow { get; }

    public BrowseFolderBatchUserControlModel FolderUserControlModel { get; }

    public ImportSettingsUserControlModel ImportSettingsUserControlModel { get; }

    public int CenterX
    {
        get => m_centerX;
        set => this.RaiseAndSetIfChanged(ref m_centerX, value);
    }

    public int CenterY
    {
        get => m_centerY;
        set => this.RaiseAndSetIfChanged(ref m_centerY, value);
    }

    public int Radius
    {
        get => m_radius;
        set => this.RaiseAndSetIfChanged(ref m_radius, value);
    }

    public string UrlPathSegment => "Import Dicom";
    public IScreen HostScreen { get; }

    public void Store()
    {
        // Without a DTO there is nothing to write, so Store does nothing. Reconcile has no such
        // check and reads Workflow.Dto directly.
        if (Workflow.Dto is null) return;
        var summaryDto = ImportSettingsUserControlModel.Store();
        Workflow.Dto.CoreSet = summaryDto.CoreSet;
        Workflow.Dto.CoreName = summaryDto.CoreName;
        Workflow.Dto.WellboreName = summaryDto.WellboreName;
        Workflow.Dto.StartMd = summaryDto.StartMd;
        Workflow.Dto.Length = summaryDto.Length;
        Workflow.Dto.Diameter = summaryDto.Diameter;
        // Writes the input folder, batch flag, filter and resolved folder list before the circle
        // values.
        StoreFolder(Workflow.Dto);
        Workflow.Dto.CenterX = CenterX;
        Workflow.Dto.CenterY = CenterY;
        Workflow.Dto.InputRadius = Radius;
    }

    public void Reconcile()
    {
        var dto = new SummaryDto
        {
            Length = Workflow.Dto.Length, Diameter = Workflow.Dto.Diameter, CoreSet = Workflow.Dto.CoreSet, CoreName = Workflow.Dto.CoreName, StartMd = Workflow.Dto.StartMd,
            WellboreName = Workflow.Dto.WellboreName
        };
        // Settings are handed over as a SummaryDto built from the workflow DTO, mirroring the
        // fields Store reads back.
        ImportSettingsUserControlModel.Reconcile(dto);
        ReconcileFolder(Workflow.Dto);

        CenterX = Workflow.Dto.CenterX;
        CenterY = Workflow.Dto.CenterY;
        Radius = Workflow.Dto.InputRadius;
    }

    private void Validate(string folderPath, string fileFilter, bool isBatch)
    {
        var isValid = FolderUtils.IsValidInputFolder(folderPath, fileFilter, isBatch);
        m_validateSubject.OnNext(isValid);
    }

    private IRoutableViewModel NavigateNext()
    {
        // Must come first so the analysis started below reads the values currently on screen.
        Store();
        
        // Start analysis in background WITHOUT awaiting - allows immediate navigation
        _ = Workflow.OnAnalyzeAsync().ContinueWith(t =>
        {
            // On failure, shows the innermost exception's message and skips Reconcile, so the
            // analysis view is not refreshed.
            if (t.IsFaulted)
            {
                System.Windows.MessageBox.Show(t.Exception?.GetBaseException().Message, "Analyze Dicom");
                return;
            }

            // Reconcile after analysis completes (on the current synchronization context)
            m_analyzeDicomUserControlModel.Reconcile();
        }, TaskScheduler.FromCurrentSynchronizationContext());
        
        // Navigate immediately (before analysis completes)
        return m_analyzeDicomUserControlModel;
    }

    private void StoreFolder(CTScanDto dto)
    {
        dto.InputFolder = FolderUserControlModel.FolderPath;
        dto.IsBatch = FolderUserControlModel.IsBatch;
        dto.FileFilter = FolderUserControlModel.FileExtension;
        if (FolderUserControlModel.IsBatch)
        {
            // In batch mode, the input list is whatever folders under the chosen path this utility
            // reports as holding files with the chosen extension.
            var paths = FolderUtils.GetFoldersContainingFilesWithExtension(FolderUserControlModel.FolderPath,
                FolderUserControlModel.FileExtension);
            dto.InputFolders = paths;
        }
        else
        {
            // Outside batch mode, the single folder becomes a one-element list, so InputFolders is
            // filled in both branches.
            dto.InputFolders = [dto.InputFolder];
        }
    }

    private void ReconcileFolder(CTScanDto dto)
    {
        // Setting these properties fires the WhenAnyValue subscription, so reconciling also
        // re-validates and updates GoNext.
        FolderUserControlModel.FolderPath = dto.InputFolder;
        FolderUserControlModel.FileExtension = dto.FileFilter;
        FolderUserControlModel.IsBatch = dto.IsBatch;
    }
}
