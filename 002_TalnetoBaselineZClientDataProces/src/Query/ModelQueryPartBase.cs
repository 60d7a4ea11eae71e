namespace Talneto.BaselineZ.Client.Data.Query
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A query part over source objects of one type, each turned into a model of TOut
    /// </summary>
    public abstract class ModelQueryPartBase<TIn, TOut> : IModelQueryPart
        where TIn : class
        where TOut : IModelBase
    {
        /// <summary>
        /// Affinity for TOut and the types it is one of
        /// </summary>
        protected virtual double DefaultAffinity { get; set; }

        protected abstract IEnumerable<TIn> All(IModelQueryContext context);

        protected abstract TOut ToModel(TIn source, IModelQueryContext context);

        /// <summary>
        /// The source of the id; null when there is none
        /// </summary>
        protected virtual TIn Resolve(IIdentifiable @ref, IModelQueryContext context)
        {
            return All(context).Select(x => (source: x, model: ToModel(x, context))).FirstOrDefault(x => x.model.Id == @ref.Id).source;
        }

        public virtual double GetAffinity(Type type)
        {
            return type.IsAssignableFrom(typeof(TOut)) ? DefaultAffinity : double.NaN;
        }

        IEnumerable<T> IModelQueryPart.All<T>(IModelQueryContext context)
        {
            return All(context).Select(x => ToModel(x, context)).OfType<T>();
        }

        T IModelQueryPart.Get<T>(IIdentifiable @ref, IModelQueryContext context)
        {
            var source = Resolve(@ref, context);
            return source == null ? null : ToModel(source, context) as T;
        }
    }
}
