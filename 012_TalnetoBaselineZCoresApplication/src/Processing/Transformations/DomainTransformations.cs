/*
 * Gives core items a general entity-blob builder whose domain type and processor version are
 * chosen by the caller.
 */
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Processing;

using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;

using System.Drawing;
using DataColor = Talneto.BaselineZ.Data.Domain.ColorT;

namespace Talneto.BaselineZ.Cores.Application.Processing.Transformations;

internal static class DomainTransformations
{
    extension(CoreItem item)
    {
        public IRepositoryObjectBuilder ToEntityBlob(string domainType, int processorVersion, Action<EntityT>? builder = null) =>
            new BlobBuilder("entity", DataMapping.Default[typeof(EntityT)].ContentType, () =>
            {
                string name = item.Name;
                // Every entity built here starts with a light blue color.
                DataColor color = System.Drawing.Color.LightBlue.ToColorT();
                var entity = new EntityT
                {
                    Id = item.Id,
                    Name = name,
                    DomainType = domainType,
                    Color = color,
                    Processor = processorVersion
                };

                // The optional callback runs after the defaults are set, so it can override any of
                // them, color included, or add metadata before serialization.
                builder?.Invoke(entity);

                return entity.SerializeToBinary();
            }).BuildImmediately();
    }
}
