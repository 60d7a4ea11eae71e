namespace Talneto.BaselineZ.Client.Data.Query
{
    using System;

    /// <summary>
    /// What a model query asks for
    /// </summary>
    public interface IModelQueryParams
    {
        /// <summary>
        /// Which models are wanted; null takes all
        /// </summary>
        Func<IIdentifiable, bool> Filter { get; }
    }

    /// <summary>
    /// Model query parameters
    /// </summary>
    public class QueryParams : IModelQueryParams
    {
        public Func<IIdentifiable, bool> Filter { get; set; }

        /// <summary>
        /// Leaves out the models read from the repository
        /// </summary>
        public bool SkipRepository { get; set; }
    }

    /// <summary>
    /// Asks for the children of a model
    /// </summary>
    public class ChildsOfQueryParams : QueryParams
    {
        public ChildsOfQueryParams(IIdentifiable parent)
        {
            Parent = parent;
        }

        public IIdentifiable Parent { get; }
    }
}
