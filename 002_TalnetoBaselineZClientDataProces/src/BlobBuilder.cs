namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Threading.Tasks;

    using Talneto.BaselineZ.Client.Data.Repository;

    /// <summary>
    /// Repository object builder
    /// </summary>
    public class BlobBuilder : IRepositoryBlobBuilder
    {
        #region Implementation

        /// <summary>
        /// Produces the blob content; it is awaited at most once per builder, on the first
        /// ToObjectAsync call.
        /// </summary>
        private readonly Func<Task<byte[]>> m_valueFactory;

        private bool m_isBuild;
        private MemoryBlob m_blob;

        #region Construction

        /// <summary>
        /// Creates new instance of <see cref="BlobBuilder"/>
        /// </summary>
        public BlobBuilder(string name, string contentType, Func<Task<byte[]>> factory)
        {
            // The factory is not checked for null; a null factory only fails when ToObjectAsync
            // first runs.
            m_valueFactory = factory;

            // Name
            if (string.IsNullOrWhiteSpace(name)) throw new ArgumentNullException(nameof(name));
            Name = name;

            // Content type
            if (string.IsNullOrWhiteSpace(contentType)) throw new ArgumentNullException(nameof(contentType));
            ContentType = contentType;
        }

        /// <summary>
        /// Creates new instance of <see cref="BlobBuilder"/>
        /// </summary>
        public BlobBuilder(string name, string contentType, Func<byte[]> factory)
            : this(name, contentType, () => Task.FromResult(factory()))
        {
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
        public IHash Hash { get; private set; }

        /// <summary>
        /// Builds repository object
        /// </summary>
        public async Task<IRepositoryObject> ToObjectAsync()
        {
            // Avoid concurrent access
            if (!m_isBuild)
            {
                // If the factory throws, m_isBuild stays false, so a later call runs the factory
                // again.
                var content = await m_valueFactory();

                // Set before the empty check so that an empty or null result is also cached and
                // the factory is not called again.
                m_isBuild = true;

                // Null or zero-length content yields no blob: ToObjectAsync then returns null and
                // Hash stays null.
                if (content != null && content.Length > 0)
                {
                    m_blob = new MemoryBlob(Name, ContentType, content);
                    Hash = m_blob.Hash;
                }
            }

            // Returns the cached blob, or null when the content was empty.
            return m_blob;
        }

        #endregion

        #region IRepositoryObjectBuilder Implementation

        /// <summary>
        /// Object name
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Data content type
        /// </summary>
        public string ContentType { get; }

        #endregion

        #endregion
    }
}
