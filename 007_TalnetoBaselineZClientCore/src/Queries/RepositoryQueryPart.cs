/*
 * Serves models from an in-memory dynamic cache as one part of model querying. It filters cached
 * items by type and matches them by Id.
 */
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using System.Linq;
using System;

namespace Talneto.BaselineZ.Client.Core.Queries;

internal sealed class RepositoryQueryPart : IModelQueryPart
{
    private readonly IDynamicCache<IModelBase> m_repository;

    public RepositoryQueryPart(IDynamicCache<IModelBase> repository)
    {
        m_repository = repository;
    }

    /// <summary>
    /// Returns zero affinity for every type.
    /// </summary>
    public double GetAffinity(Type type) => 0;

    public IEnumerable<T> All<T>(IModelQueryContext context) where T : class, IModelBase
    {
        // Callers can leave the cache out by passing QueryParams with SkipRepository set; Get does
        // not check this flag.
        if (context.Params is QueryParams parameters && parameters.SkipRepository)
            return Array.Empty<T>();

        return m_repository.Items.Items.OfType<T>();
    }

    public T Get<T>(IIdentifiable @ref, IModelQueryContext context) where T : class, IModelBase
    {
        return m_repository.Items.Items.OfType<T>().FirstOrDefault(x => x.Id == @ref.Id);
    }

    /// <summary>
    /// No lookup happens here: the source is returned only if it already is a T, otherwise default.
    /// </summary>
    public T Get<T>(object source, IModelQueryContext context) where T : IModelBase
    {
        if (source is T o)
            return o;

        return default;
    }
}
