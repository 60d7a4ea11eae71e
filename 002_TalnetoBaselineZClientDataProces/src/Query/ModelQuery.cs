/*
 * Answers model queries by asking the registered parts that accept the wanted type, highest
 * affinity first. Each query gets a context that holds this query, so parts can run nested
 * queries, and the caller's parameters. Results are lazy LINQ sequences, so nothing is evaluated
 * until they are enumerated.
 */
namespace Talneto.BaselineZ.Client.Data.Query
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Asks the query parts that give a type, the closest first; the filter of the parameters
    /// keeps the wanted models
    /// </summary>
    public sealed class ModelQuery : IModelQuery
    {
        private readonly IModelQueryPart[] m_parts;

        public ModelQuery(IEnumerable<IModelQueryPart> parts)
        {
            m_parts = parts.ToArray();
        }

        public IEnumerable<T> All<T>(IModelQueryParams @params = null) where T : class, IModelBase
        {
            var context = new ModelQueryContext(this, @params);
            var filter = @params?.Filter;
            // Models are concatenated part by part. Nulls are dropped, then the filter is applied
            // to each remaining model.
            return GetParts(typeof(T))
                .SelectMany(x => x.All<T>(context))
                .Where(x => x != null && (filter == null || filter(x)));
        }

        public T Get<T>(IIdentifiable<T> id, IModelQueryParams @params = null) where T : class, IModelBase
        {
            var context = new ModelQueryContext(this, @params);
            // The first non-null result wins, and because the sequence is lazy, lower-affinity
            // parts are not asked after a match.
            return GetParts(typeof(T))
                .Select(x => x.Get<T>(id, context))
                .FirstOrDefault(x => x != null);
        }

        private IEnumerable<IModelQueryPart> GetParts(Type type)
        {
            // For example, parts with affinities 2, NaN and 0.5 are asked in the order 2, then
            // 0.5, and the NaN part is skipped. OrderByDescending is stable, so parts with equal
            // affinity keep their registration order.
            return m_parts.Select(part => (part, affinity: part.GetAffinity(type)))
                .Where(x => !double.IsNaN(x.affinity))
                .OrderByDescending(x => x.affinity)
                .Select(x => x.part);
        }

        private sealed class ModelQueryContext : IModelQueryContext
        {
            public ModelQueryContext(IModelQuery query, IModelQueryParams @params)
            {
                Query = query;
                Params = @params;
            }

            public IModelQuery Query { get; }

            public IModelQueryParams Params { get; }
        }
    }
}
