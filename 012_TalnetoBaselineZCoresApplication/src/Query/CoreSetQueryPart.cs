/*
 * Maps every core set in the repository to a CoreSetModel placed directly under the solution
 * model, which is looked up by the repository's Id. Lookup by Id comes from the local base class,
 * which searches the same CoreSets list.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;

namespace Talneto.BaselineZ.Cores.Application.Query
{
    internal sealed class CoreSetQueryPart : ModelQueryPartBase<CoreSet, CoreSetModel>
    {
        public CoreSetQueryPart(CoresRepository repository)
            : base(repository)
        {
        }
        protected override IEnumerable<CoreSet> All(IModelQueryContext context)
        {
            return Repository.CoreSets;
        }

        protected override CoreSetModel ToModel(CoreSet source, IModelQueryContext context)
        {
            return new CoreSetModel
            {
                Id = source.Id,
                Name = source.Name,
                Parent = context.Query.Get(new ModelId<SolutionModel>(Repository.Id)),
            };
        }
    }
}
