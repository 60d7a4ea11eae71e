/*
 * Maps every log set in the repository to a LogSetModel. Its parent is the "Core Logs" collection
 * node, fetched by the fixed Id that CoreLogSetsQueryPart publishes. Lookup by Id comes from the
 * local base class, which scans the same LogSets list.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;

namespace Talneto.BaselineZ.Cores.Application.Query
{
    internal sealed class LogSetQueryPart : ModelQueryPartBase<CoreLogSet, LogSetModel>
    {
        public LogSetQueryPart(CoresRepository repository)
            :base(repository)
        {
        }

        protected override IEnumerable<CoreLogSet> All(IModelQueryContext context)
        {
            return Repository.LogSets;
        }

        protected override LogSetModel ToModel(CoreLogSet source, IModelQueryContext context)
        {
            return new LogSetModel
            {
                Id = source.Id,
                Name = source.Name,
                Parent = context.Query.Get(new ModelId<CollectionModel>(CoreLogSetsQueryPart.CoreLogSetsId))
            };
        }
    }
}
