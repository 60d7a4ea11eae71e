using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Exporters;
using Talneto.BaselineZ.Cores.UI.Handlers;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Pvl;

/// <summary>
/// The PVL/NC CT volume wizard: import keeps the settings (a new Dto when there are none), analyze reads
/// the input through the import handler, export writes the output through the exporter.
/// </summary>
public sealed class PvlWorkflow : Workflow<PvlNcDto>, IPvlWorkflow
{
    private readonly IImportCoreDataFromPvlNcHandler m_importHandler;
    private readonly IPvlExporter m_exporter;

    public PvlWorkflow(IImportCoreDataFromPvlNcHandler importHandler, IPvlExporter exporter)
    {
        m_importHandler = importHandler;
        m_exporter = exporter;
        Name = "Pvl";
    }

    public override void OnReset()
    {
        Dto = new PvlNcDto();
    }

    public override void OnImport()
    {
        Dto ??= new PvlNcDto();
    }

    public override bool OnAnalyze()
    {
        return m_importHandler.ImportImageDataFromFile(Dto);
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
