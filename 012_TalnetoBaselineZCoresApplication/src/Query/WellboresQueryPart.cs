/*
 * Shows all wellbores in the repository as one collection node named "Wellbores" under the
 * solution model. The node's Id is fixed to this type's full name, and WellboreQueryPart uses it
 * as the parent of every wellbore. All yields the whole list once, or nothing when it is empty.
 * Resolve returns the list only for the fixed Id.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;
using System.Collections;

namespace Talneto.BaselineZ.Cores.Application.Query
{
    /// <summary>
    /// Derives from the client base class directly because its source is a list, not a CoreItem
    /// with its own Id.
    /// </summary>
    internal sealed class WellboresQueryPart : Client.Data.Query.ModelQueryPartBase< IList< Wellbore>, CollectionModel>
    {
        private readonly CoresRepository repository;
        /// <summary>
        /// The Id of the single collection node, also read by WellboreQueryPart.
        /// </summary>
        public static readonly string WellboresId = typeof(WellboresQueryPart).FullName;

        public WellboresQueryPart(CoresRepository repository)
        {
            this.repository = repository;
        }

        protected override IEnumerable<IList<Wellbore>> All(IModelQueryContext context)
        {
            // With no wellbores, no collection node is listed.
            if (repository.Wellbores.Any())
            {
                yield return repository.Wellbores;
            }
        }

        protected override IList<Wellbore> Resolve(IIdentifiable @ref, IModelQueryContext context)
        {
            // Any other Id gives null. This check ignores an empty list, so the fixed Id still
            // resolves when there are no wellbores.
            if (@ref.Id != WellboresId)
            {
                return null;
            }
            return repository.Wellbores;
        }

        protected override CollectionModel ToModel(IList<Wellbore> source, IModelQueryContext context)
        {
            return new CollectionModel
            {
                Id = WellboresId,
                Name = "Wellbores",
                Parent = context.Query.Get( new ModelId<SolutionModel>( repository.Id))
            };
        }

    }
}
