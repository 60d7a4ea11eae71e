using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Exporters;
using Talneto.BaselineZ.Cores.UI.Handlers;
using Talneto.BaselineZ.Cores.UI.Helpers;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Dicom;

/// <summary>
/// The DICOM CT scan wizard: import keeps the settings (a new Dto when there are none), analyze reads
/// the input through the import handler, export writes the output through the exporter.
/// </summary>
public sealed class DicomWorkflow : Workflow<DicomDto>, IDicomWorkflow
{
    private readonly IImportCoreDataFromDicomHandler m_importHandler;
    private readonly IDicomExporter m_exporter;

    public DicomWorkflow(IImportCoreDataFromDicomHandler importHandler, IDicomExporter exporter)
    {
        m_importHandler = importHandler;
        m_exporter = exporter;
        Name = "Dicom";
    }

    public override void OnReset()
    {
        Dto = new DicomDto();
    }

    public override void OnImport()
    {
        Dto ??= new DicomDto();
    }

    public override bool OnAnalyze()
    {
        return m_importHandler.ImportImageDataWithStatCalc(Dto, Dto.FileFilter, FolderHelper.FirstFolder(Dto.InputFolders, Dto.InputFolder));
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
