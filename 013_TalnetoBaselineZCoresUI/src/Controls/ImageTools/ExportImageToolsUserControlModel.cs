/*
 * Backs the export step of the image tools workflow. It holds an output folder picker and a
 * summary panel that are filled from the workflow's Dto. Reconcile loads both from Workflow.Dto.
 * Export first stores the folder into Workflow.Dto.OutputPath and then awaits the workflow's
 * export, and GoBack navigates back through the host screen's router.
 */
using ReactiveUI;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Workflows.ImageTools;
using System.Reactive.Linq;
using System.Reactive;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public class ExportImageToolsUserControlModel : ReactiveObject, IImageToolsWorkflowStep
{
    public BrowseFolderBatchUserControlModel FolderUserControlModel { get; }

    public SummaryUserControlModel SummaryUserControlModel { get; }

    public IImageToolsWorkflow Workflow { get; }

    public ICommand<Unit, IRoutableViewModel> GoBack { get; }

    public ICommand<Unit, Unit> Export { get; }

    public string? UrlPathSegment => "Export ImageTools";

    public IScreen HostScreen { get; }

    /// <summary>
    /// Only the output folder is written back; the summary panel is loaded in Reconcile but never
    /// stored.
    /// </summary>
    public void Store()
    {
        Workflow.Dto.OutputPath = FolderUserControlModel.FolderPath;
    }

    public void Reconcile()
    {
        FolderUserControlModel.FolderPath = Workflow.Dto.OutputPath;
        SummaryUserControlModel.Reconcile(Workflow.Dto.SummaryDto);
    }

    /// <summary>
    /// Store runs first so the workflow exports to the folder currently shown rather than an older
    /// Dto value.
    /// </summary>
    private async Task DoExport()
    {
        Store();
        await Workflow.DoExportAsync();
    }

    public ExportImageToolsUserControlModel(
        IImageToolsScreen screen,
        IImageToolsWorkflow workflow,
        BrowseFolderBatchUserControlModel browseFolderUserControlModel,
        SummaryUserControlModel summaryUserControlModel)
    {
        Workflow = workflow;
        HostScreen = screen;
        SummaryUserControlModel = summaryUserControlModel;
        FolderUserControlModel = browseFolderUserControlModel;
        FolderUserControlModel.FolderPathLabel = "Output Folder";
        // Export is enabled only while FolderPath is non-empty; null or "" disables it.
        var canExport = this.WhenAnyValue(x => x.FolderUserControlModel.FolderPath)
            .Select(x => !string.IsNullOrEmpty(x));
        Export = Command.CreateAsync(DoExport, canExport);
        // The command awaits the export, so an export error reaches OnError and is shown.
        Export.OnError.Subscribe(e => System.Windows.MessageBox.Show(e.Message, "Export ImageTools"));
        GoBack = Command.CreateAsync(async () => await screen.Router.NavigateBack.Execute());
    }
}
