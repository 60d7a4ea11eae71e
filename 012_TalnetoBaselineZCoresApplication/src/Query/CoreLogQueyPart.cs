/*
 * Maps each core log in the repository to a PropertyModel. The model's parent is a CollectionModel
 * built on each call, with no Id set here. That collection is named after the log's Logs entry and
 * parented to the wellbore found by that entry's WellId. The model also lists its log set, fetched
 * through the same query, as a dependency.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;

namespace Talneto.BaselineZ.Cores.Application.Query
{
    internal sealed class CoreLogQueyPart : ModelQueryPartBase<CoreLogBase, PropertyModel>
    {
        public CoreLogQueyPart(CoresRepository repository)
            : base(repository)
        {
        }

        protected override IEnumerable<CoreLogBase> All(IModelQueryContext context)
        {
            return Repository.Logs;
        }

        protected override PropertyModel ToModel(CoreLogBase source, IModelQueryContext context)
        {
            // A new collection is made on every call, so two logs that share a Logs entry get
            // separate parent objects that only share a name and a wellbore.
            var logs = new CollectionModel()
            {
                Name = source.Logs.Name,
                Parent = context.Query.Get(new ModelId<WellboreModel>(source.Logs.WellId)),
            };

            // Lookup by Id comes from the local base class, which scans Repository.Logs for the
            // first log with the same Id.
            return new PropertyModel
            {
                Id = source.Id,
                Name = source.Name,
                Parent = logs,
                Dependencies = {
                    context.Query.Get(new ModelId<LogSetModel>(source.LogSetId))
                }
            };
        }
    }
}
