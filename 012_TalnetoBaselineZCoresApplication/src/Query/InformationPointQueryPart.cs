/*
 * Lists information points only as the children of a given parent. All returns points only when
 * the context params are ChildsOfQueryParams, and returns none otherwise. ToModel puts each point
 * under an "information-points" collection that is built on each call and parented to that parent.
 * It also stores the parent's Id as the point's target.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;

namespace Talneto.BaselineZ.Cores.Application.Query
{
    internal sealed class InformationPointQueryPart : ModelQueryPartBase<InformationPoint, InformationPointModel>
    {
        public InformationPointQueryPart(CoresRepository repository)
            : base(repository)
        {
            //HACK: Глобальный поиск информационных точек не используется на уровне клиента
            DefaultAffinity = double.MinValue;
        }

        /// <summary>
        /// The base Resolve calls this method, so finding a point by Id also works only when the
        /// params are ChildsOfQueryParams.
        /// </summary>
        protected override IEnumerable<InformationPoint> All(IModelQueryContext context)
        {
            // If Params is null or of another type, pars is null and the result is empty.
            var pars = context.Params as ChildsOfQueryParams;

            if (pars is null)
            {
                return Enumerable.Empty<InformationPoint>();
            }
            else
            {
                return Repository.GetInformationPoints(pars.Parent);
            }
        }

        protected override InformationPointModel ToModel(InformationPoint source, IModelQueryContext context)
        {
            //HACK: информационные точки не поддерживают иерархию, поэтому трубуется сформировать коллекцию.
            var pars = (ChildsOfQueryParams)context.Params;
            var target = pars.Parent;
            var parent = new CollectionModel
            {
                Name = "information-points",
                Parent = (IModelBase)target,
            };

            return new InformationPointModel
            {
                Id = source.Id,
                Name = source.Name,
                Parent = parent,
                TargetId = target.Id,
            };
        }
    }
}
