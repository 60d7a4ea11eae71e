/*
 * Serializes a GlobalExtentT into one deferred blob named "global-extent", using the content type
 * registered for that type in the default data mapping.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Application.Processing
{
    public sealed class GlobalExtentProcessor : ProcessorBase<GlobalExtentT>
    {
        protected override IEnumerable<IRepositoryObjectBuilder> Process(GlobalExtentT value, IProcessingContext context)
        {
            yield return new BlobBuilder("global-extent", DataMapping.Default[typeof(GlobalExtentT)].ContentType, () =>
            {
                // ScaleZ is set to 1 inside the content callback, just before serialization, so
                // the written extent always carries a Z scale of 1.
                value.ScaleZ = 1;

                return value.SerializeToBinary();
            });
        }
    }
}
