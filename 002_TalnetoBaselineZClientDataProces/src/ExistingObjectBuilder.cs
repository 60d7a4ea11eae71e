namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System.Threading.Tasks;

    using Talneto.BaselineZ.Client.Data.Repository;

    /// <summary>
    /// Existing object builder
    /// </summary>
    public class ExistingObjectBuilder : IRepositoryBlobBuilder
    {
        #region Implementation

        /// <summary>
        /// Wraps a blob that already exists so it is reused as is rather than rebuilt.
        /// </summary>
        private readonly IRepositoryBlob m_blob;

        /// <summary>
        /// Creates new instance of <see cref="ExistingObjectBuilder"/>
        /// </summary>
        public ExistingObjectBuilder(IRepositoryBlob existingObject)
        {
            // Not checked for null; a null blob fails on the first member access.
            m_blob = existingObject;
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
        public IHash Hash => m_blob.Hash;

        /// <summary>
        /// Object name
        /// </summary>
        public string Name => m_blob.Name;

        /// <summary>
        /// Data content type
        /// </summary>
        public string ContentType => m_blob.ContentType;

        /// <summary>
        /// Builds repository object
        /// </summary>
        public Task<IRepositoryObject> ToObjectAsync()
        {
            // Completes synchronously, so BuildImmediately has no work to run.
            return Task.FromResult((IRepositoryObject)m_blob);
        }

        #endregion

    }
}
