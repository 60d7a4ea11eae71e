using System;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Processing.Transformations;

/// <summary>
/// Builds the entity record, the first blob a processor yields for each stored package object.
/// </summary>
internal static class DomainTransformations
{
    public static IRepositoryObjectBuilder ToEntityBlob(AbstractObject item, string domainType, int processorVersion, Action<EntityT>? builder = null) =>
        new BlobBuilder("entity", DataMapping.Default[typeof(EntityT)].ContentType, () =>
        {
            var entity = new EntityT
            {
                Id = item.uuid,
                Name = item.Citation?.Title,
                DomainType = domainType,
                Processor = processorVersion
            };

            // Runs after the defaults are set, so the callback can override any field.
            builder?.Invoke(entity);

            return entity.SerializeToBinary();
        }).BuildImmediately();
}
