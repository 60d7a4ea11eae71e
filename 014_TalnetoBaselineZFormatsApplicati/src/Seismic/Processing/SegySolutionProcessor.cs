/*
 * Adds the seismic store to the processing data and turns it into one fixed SEG-Y entity. The
 * entity has a constant id, name and domain type, with the application's version as its only
 * metadata entry. Process yields a single builder that stores it as a blob under "segy" and builds
 * immediately.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Processing;

internal sealed class SegySolutionProcessor : ProcessorBase<ISeismicStore>
{
    private readonly IApplicationInformation _appInfo;

    public SegySolutionProcessor(IApplicationInformation appInfo)
    {
        _appInfo = appInfo;
    }

    protected override IEnumerable<IRepositoryObjectBuilder> Process(ISeismicStore store, IProcessingContext context)
    {
        IDataTransformation<EntityT> file = context.Data
            .Add(store)
            .Transform(_ => new EntityT
            {
                Id = "5E9B1C2A-7F3D-4B8E-A1C6-0D2F4E6A8B10",
                Name = "SEG-Y",
                DomainType = "SEG-Y",
                Metadata =
                [
                    new MetadataT { Key = "BaselineZ Version", Value = _appInfo.Version }
                ],
                Processor = 1
            });

        yield return file.AsBlob("segy").BuildImmediately();
    }
}
