/*
 * Serves information points from a container as query models. All filters them by target id when
 * the query asks for children of a parent, and Get finds one by id. Both convert each point
 * through ToModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Core.Domain;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain.InformationPoints;

namespace Talneto.BaselineZ.Client.Core.InformationPoints;

internal sealed class InformationPointQueryPart(IInformationPointsContainer container) : IModelQueryPart
{
    public double GetAffinity(Type type)
    {
        // The lowest possible value for every type, so this part ranks below any part reporting
        // another affinity.
        return double.MinValue;
    }

    public IEnumerable<T> All<T>(IModelQueryContext context)
        where T : class, IModelBase
    {
        var result = container.GetItems();
        var @params = context.Params;
        if (@params is ChildsOfQueryParams childsOfQuery)
        {
            result = result
                .Where(x =>
                    x.Target.Id == childsOfQuery.Parent.Id);
        }

        // OfType drops the results when T is not compatible with InformationPointModel, so a query
        // for another model type yields nothing.
        return result.Select(x => ToModel(x, context)).OfType<T>();
    }

    public T? Get<T>(IIdentifiable @ref, IModelQueryContext context) where T : class, IModelBase
    {
        return container.GetItems().Where(x => x.Id == @ref.Id).Select(x => ToModel(x, context))
            .OfType<T>().FirstOrDefault();
    }

    /// <summary>
    /// Copies the target id and wraps the point in a new "information-points" collection whose
    /// parent is the query's parent, if given.
    /// </summary>
    private static InformationPointModel ToModel(InformationPoint ip, IModelQueryContext context)
    {
        var ipm = ip.ToModel<InformationPointModel>();
        ipm.TargetId = ip.Target.Id;
        IModelBase? parent = null;
        if (context.Params is ChildsOfQueryParams { Parent: IModelBase p })
        {
            parent = p;
        }

        // Outside a children-of query, the parent is resolved through the query by target id, and
        // the result may be null.
        parent ??= context.Query.Get<IModelBase>(new ModelId<IModelBase>(ipm.TargetId));

        ipm.Parent = new CollectionModel
        {
            Name = "information-points",
            Parent = parent!
        };

        return ipm;
    }
}
