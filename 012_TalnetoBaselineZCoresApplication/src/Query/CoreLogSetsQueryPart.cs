/*
 * Shows all log sets in the repository as one collection node named "Core Logs" under the solution
 * model. The node's Id is fixed to this type's full name, and LogSetQueryPart uses that Id as the
 * parent of every log set. All yields the whole list once, or nothing when the list is empty.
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
    internal sealed class CoreLogSetsQueryPart : Client.Data.Query.ModelQueryPartBase< IList< CoreLogSet>, CollectionModel>
    {
        private readonly CoresRepository repository;
        /// <summary>
        /// The Id of the single collection node, also read by LogSetQueryPart.
        /// </summary>
        public static readonly string CoreLogSetsId = typeof(CoreLogSetsQueryPart).FullName;

        public CoreLogSetsQueryPart(CoresRepository repository)
        {
            this.repository = repository;
        }

        protected override IEnumerable<IList<CoreLogSet>> All(IModelQueryContext context)
        {
            // With no log sets, no collection node is listed.
            if (repository.LogSets.Any())
            {
                yield return repository.LogSets;
            }
        }

        protected override IList<CoreLogSet> Resolve(IIdentifiable @ref, IModelQueryContext context)
        {
            // Any other Id gives null. Unlike All, this check ignores an empty list, so the fixed
            // Id still resolves when there are no log sets.
            if (@ref.Id != CoreLogSetsId)
            {
                return null;
            }
            return repository.LogSets;
        }

        protected override CollectionModel ToModel(IList<CoreLogSet> source, IModelQueryContext context)
        {
            return new CollectionModel
            {
                Id = CoreLogSetsId,
                Name = "Core Logs",
                Parent = context.Query.Get(new ModelId< SolutionModel>( repository.Id)),
            };
        }

    }
}
