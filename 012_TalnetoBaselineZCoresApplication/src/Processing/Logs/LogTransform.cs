/*
 * Adds an entity-blob builder to every core log type that tags the entity as a core-log and, when
 * the log's set can be found in the repository, records the set's name and template as metadata.
 */
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Cores.Application.Services;

using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Cores.Application.Processing.Logs;

internal static class LogTransform
{
    extension(CoreLogBase log)
    {
        public IRepositoryObjectBuilder ToEntityBlob(CoresRepository repository)
        {
            // The lookup runs when the builder is created, outside the serialization lambda, so
            // the lambda only sees the captured result.
            CoreLogSet? logSet = repository.LogSets.FirstOrDefault(x => x.Id == log.LogSetId);

            return new BlobBuilder("entity", DataMapping.Default[typeof(EntityT)].ContentType, () =>
            {
                EntityT entity = new()
                {
                    Id = log.Id,
                    Name = log.Name,
                    DomainType = "core-log",
                    Processor = 1
                };

                if (logSet is not null)
                {
                    // Set the log-set and template names.
                    entity.SetMetadata("log-set", logSet.Name);
                    entity.SetMetadata("template", logSet.Template);
                }

                return entity.SerializeToBinary();
            }).BuildImmediately();
        }
    }
}
