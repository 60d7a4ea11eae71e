namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System.Threading.Tasks;

    using Talneto.BaselineZ.Client.Data.Repository;

    /// <summary>
    /// Deleted object builder
    /// </summary>
    public class DeletedObjectBuilder : IRepositoryObjectBuilder
    {
        #region Implementation

        /// <summary>
        /// Builder that marks an entry as removed: it has no hash and builds no object.
        /// </summary>
        private readonly string m_name;

        /// <summary>
        /// Creates new instance of <see cref="DeletedObjectBuilder"/>
        /// </summary>
        public DeletedObjectBuilder(string name)
        {
            m_name = name;
        }

        #endregion
        #region IRepositoryObjectBuilder Members

        /// <summary>
        /// Parent object
        /// </summary>
        public IRepositoryTreeBuilder Parent { get; set; }

        /// <summary>
        /// Object hash
        /// </summary>
        public IHash Hash => null;

        /// <summary>
        /// Object name
        /// </summary>
        public string Name => m_name;

        /// <summary>
        /// Builds repository object
        /// </summary>
        public Task<IRepositoryObject> ToObjectAsync()
        {
            // A null object stands for the removed entry.
            return Task.FromResult<IRepositoryObject>(null);
        }

        #endregion

    }
}
