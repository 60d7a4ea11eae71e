using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Application.Processing;

/// <summary>
/// Writes the global extent as a single "global-extent" blob, at scale 1 in Z; the format modules
/// register it beside their own processors.
/// </summary>
public sealed class GlobalExtentProcessor : ProcessorBase<GlobalExtentT>
{
    protected override IEnumerable<IRepositoryObjectBuilder> Process(GlobalExtentT value, IProcessingContext context)
    {
        yield return new BlobBuilder("global-extent", DataMapping.Default[typeof(GlobalExtentT)].ContentType, () =>
        {
            value.ScaleZ = 1;
            return value.SerializeToBinary();
        });
    }
}
