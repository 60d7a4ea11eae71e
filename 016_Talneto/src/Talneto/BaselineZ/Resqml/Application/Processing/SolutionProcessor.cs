/*
 * Registers a loaded RESQML store in the context data and yields a single blob builder. Its entity
 * is keyed by the EPC file path and tagged with the application version.
 */
using System.IO;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;
using IProcessingContext = Talneto.BaselineZ.Client.Data.Processing.IProcessingContext;

namespace Talneto.BaselineZ.Resqml.Application.Processing;

public class SolutionProcessor : ProcessorBase<ResqmlStoreV201>
{
    private readonly IApplicationInformation m_appInfo;

    public SolutionProcessor(IApplicationInformation appInfo)
    {
        m_appInfo = appInfo;
    }

    protected override IEnumerable<IRepositoryObjectBuilder> Process(ResqmlStoreV201 solution, IProcessingContext context)
    {
        var entityBuilder = context.Data.Add(solution).Transform(BuildEntity);
        yield return entityBuilder.AsBlob("resqml file").BuildImmediately();
    }

    private EntityT BuildEntity(ResqmlStoreV201 solution)
    {
        // Id keeps the full path while Name keeps only the file part, so stores with the same file
        // name in different folders still get distinct ids.
        var epcFileName = Path.GetFileName(solution.EpcFilePath);
        var entity = new EntityT
        {
            Id = solution.EpcFilePath,
            Name = epcFileName,
            DomainType = "RESQML File",
            Metadata = [new MetadataT { Key = "BaselineZ Version", Value = m_appInfo.Version } ],
            Processor = Processor.Resqml
        };
        return entity;
    }
}
