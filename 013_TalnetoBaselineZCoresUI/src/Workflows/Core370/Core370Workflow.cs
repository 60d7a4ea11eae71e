using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Exporters;
using Talneto.BaselineZ.Cores.UI.Handlers;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Core370;

/// <summary>
/// The Core370 photo wizard: import keeps the settings (a new Dto when there are none), analyze reads
/// the input through the import handler, export writes the output through the exporter.
/// </summary>
public sealed class Core370Workflow : Workflow<Core370Dto>, ICore370Workflow
{
    private readonly IImportCoreDataFromCore370Handler m_importHandler;
    private readonly ICore370Exporter m_exporter;

    public Core370Workflow(IImportCoreDataFromCore370Handler importHandler, ICore370Exporter exporter)
    {
        m_importHandler = importHandler;
        m_exporter = exporter;
        Name = "Core370";
    }

    public override void OnReset()
    {
        Dto = new Core370Dto();
    }

    public override void OnImport()
    {
        Dto ??= new Core370Dto();
    }

    public override bool OnAnalyze()
    {
        return m_importHandler.ImportImageDataFromFolder(Dto, Dto.FileExtension);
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
