namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System.Threading.Tasks;

    using Talneto.BaselineZ.Client.Data.Repository;

    /// <summary>
    /// Builds one repository object; the hash is known once it is built.
    /// </summary>
    public interface IRepositoryObjectBuilder
    {
        /// <summary>
        /// Parent object
        /// </summary>
        IRepositoryTreeBuilder Parent { get; set; }

        /// <summary>
        /// Object hash
        /// </summary>
        IHash Hash { get; }

        /// <summary>
        /// Object name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Builds repository object; null when there is nothing to store
        /// </summary>
        Task<IRepositoryObject> ToObjectAsync();
    }
}
