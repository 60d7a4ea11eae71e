namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System.Collections.Generic;

    /// <summary>
    /// Builds one repository tree from the builders of its children
    /// </summary>
    public interface IRepositoryTreeBuilder : IRepositoryObjectBuilder, ICollection<IRepositoryObjectBuilder>
    {
        /// <summary>
        /// Adds children
        /// </summary>
        void AddRange(IEnumerable<IRepositoryObjectBuilder> items);
    }
}
