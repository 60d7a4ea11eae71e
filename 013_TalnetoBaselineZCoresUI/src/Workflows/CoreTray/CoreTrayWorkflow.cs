using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Exporters;
using Talneto.BaselineZ.Cores.UI.Handlers;
using Talneto.BaselineZ.Cores.UI.Helpers;

namespace Talneto.BaselineZ.Cores.UI.Workflows.CoreTray;

/// <summary>
/// The core tray photo wizard: import keeps the settings (a new Dto when there are none), analyze reads
/// the input through the import handler, export writes the output through the exporter.
/// </summary>
public sealed class CoreTrayWorkflow : Workflow<CoreTrayDto>, ICoreTrayWorkflow
{
    private readonly IImportCoreDataFromCoreTrayHandler m_importHandler;
    private readonly ICoreTrayExporter m_exporter;

    public CoreTrayWorkflow(IImportCoreDataFromCoreTrayHandler importHandler, ICoreTrayExporter exporter)
    {
        m_importHandler = importHandler;
        m_exporter = exporter;
        Name = "CoreTray";
    }

    public override void OnReset()
    {
        Dto = new CoreTrayDto();
    }

    public override void OnImport()
    {
        Dto ??= new CoreTrayDto();
    }

    public override bool OnAnalyze()
    {
        return m_importHandler.ImportImageData(Dto, Dto.FileExtension, FolderHelper.FirstFolder(Dto.InputFolders, Dto.InputFolder));
    }

    /// <summary>
    /// The export step needs nothing beyond what analysis left in the Dto.
    /// </summary>
    public override void OnExport()
    {
    }

    /// <summary>
    /// Returns the folder written to, where the settings file goes too.
    /// </summary>
    public override string DoExport()
    {
        return m_exporter.Export(Dto);
    }
}
