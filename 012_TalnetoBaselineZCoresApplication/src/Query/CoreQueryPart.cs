/*
 * Turns each core from every core set into a CoreModel parented to the core set that holds it.
 * When a core has a wellbore, the wellbore model is fetched through the query. It is added as a
 * dependency and its identity is stored on the model.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;
using System.Linq;

namespace Talneto.BaselineZ.Cores.Application.Query
{
    internal sealed class CoreQueryPart : ModelQueryPartBase<Core, CoreModel>
    {
        public CoreQueryPart(CoresRepository repository)
            : base(repository)
        {
        }

        protected override double DefaultAffinity => -1;

        protected override IEnumerable<Core> All(IModelQueryContext context)
        {
            // Flattens all core sets, so a core held by two sets is listed twice.
            return Repository.CoreSets.SelectMany(x => x.Cores);
        }

        protected override CoreModel ToModel(Core source, IModelQueryContext context)
        {
            // Scans the sets for the first one that contains the core. First throws if no set
            // holds it. A core shared by several sets is always parented to the first of them.
            var set = Repository.CoreSets.First(x => x.Cores.Contains(source));

            var result = new CoreModel
            {
                Id = source.Id,
                Name = source.Name,
                Parent = context.Query.Get(new ModelId<CoreSetModel>(set.Id)),
            };
            if (source.Wellbore is not null)
            {
                var well = context.Query.Get(ModelExtension.ToId<WellboreModel>(source.Wellbore));
                result.Dependencies.Add(well);
                // Wellbore holds the identity of the model the query returned, not the domain
                // object.
                result.Wellbore = well.ToId();
            }
            return result;
        }
    }
}
