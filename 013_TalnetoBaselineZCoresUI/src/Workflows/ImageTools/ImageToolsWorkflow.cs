using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Exporters;
using Talneto.BaselineZ.Cores.UI.Handlers;

namespace Talneto.BaselineZ.Cores.UI.Workflows.ImageTools;

/// <summary>
/// The image tools wizard: import keeps the settings (a new Dto when there are none), analyze reads
/// the input through the import handler, export writes the output through the exporter.
/// </summary>
public sealed class ImageToolsWorkflow : Workflow<ImageToolsDto>, IImageToolsWorkflow
{
    private readonly IImportCoreDataFromImageToolsHandler m_importHandler;
    private readonly IImageToolsExporter m_exporter;

    public ImageToolsWorkflow(IImportCoreDataFromImageToolsHandler importHandler, IImageToolsExporter exporter)
    {
        m_importHandler = importHandler;
        m_exporter = exporter;
        Name = "ImageTools";
    }

    public override void OnReset()
    {
        Dto = new ImageToolsDto();
    }

    public override void OnImport()
    {
        Dto ??= new ImageToolsDto();
    }

    public override bool OnAnalyze()
    {
        return m_importHandler.ImportImageDataFromFolder(Dto);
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
