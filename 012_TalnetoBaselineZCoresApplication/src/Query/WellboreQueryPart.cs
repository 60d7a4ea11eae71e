/*
 * Maps every wellbore in the repository to a WellboreModel under the "Wellbores" collection node,
 * fetched by the fixed Id that WellboresQueryPart publishes. Core logs and cores reach these
 * models through the query, by wellbore Id.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;
using System.Linq.Expressions;

namespace Talneto.BaselineZ.Cores.Application.Query
{
    internal sealed class WellboreQueryPart : ModelQueryPartBase<Wellbore, WellboreModel>
    {
        public WellboreQueryPart(CoresRepository repository)
            : base(repository)
        {
        }

        protected override IEnumerable<Wellbore> All(IModelQueryContext context)
        {
            return Repository.Wellbores;
        }

        protected override WellboreModel ToModel(Wellbore source, IModelQueryContext context)
        {
            return new WellboreModel
            {
                Id = source.Id,
                Name = source.Name,
                Parent = context.Query.Get(new ModelId<CollectionModel>(WellboresQueryPart.WellboresId)),
            };
        }
    }
}
