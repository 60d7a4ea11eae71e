namespace Talneto.BaselineZ.Client.Data.Query
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Finds models through the registered query parts
    /// </summary>
    public interface IModelQuery
    {
        IEnumerable<T> All<T>(IModelQueryParams @params = null) where T : class, IModelBase;

        T Get<T>(IIdentifiable<T> id, IModelQueryParams @params = null) where T : class, IModelBase;
    }

    /// <summary>
    /// One query, as its parts see it
    /// </summary>
    public interface IModelQueryContext
    {
        IModelQuery Query { get; }

        IModelQueryParams Params { get; }
    }

    /// <summary>
    /// Gives the models of some types
    /// </summary>
    public interface IModelQueryPart
    {
        /// <summary>
        /// Affinity for a model type; NaN when the type is not given, higher goes first
        /// </summary>
        double GetAffinity(Type type);

        IEnumerable<T> All<T>(IModelQueryContext context) where T : class, IModelBase;

        T Get<T>(IIdentifiable @ref, IModelQueryContext context) where T : class, IModelBase;
    }

    /// <summary>
    /// Gives the object behind a model id
    /// </summary>
    public interface IModelResolver
    {
        /// <summary>
        /// Higher goes first
        /// </summary>
        int Priority { get; }

        bool CanResolve(Type type);

        System.Threading.Tasks.Task<T> Get<T>(IIdentifiable id);
    }
}
