namespace Talneto.BaselineZ.Client.Data.Processing
{
    using Talneto.BaselineZ.Client.Data.Repository;

    /// <summary>
    /// Object import context
    /// </summary>
    public class ImportContext : IImportContext
    {
        #region Implementation

        /// <summary>
        /// Holds the pipeline and the tree node for one import; child contexts share the pipeline
        /// and change only the tree.
        /// </summary>
        private readonly IImportPipeline m_pipeline;
        private readonly IRepositoryTree m_tree;

        #endregion

        #region Construction

        /// <summary>
        /// Creates new instance of <see cref="ImportContext"/>
        /// </summary>
        public ImportContext( IImportPipeline pipeline, IRepositoryTree tree)
        {
            m_pipeline = pipeline;
            m_tree = tree;
        }

        #endregion
        #region IImportContext Members

        /// <summary>
        /// Repository tree
        /// </summary>
        public IRepositoryTree Tree => m_tree;

        /// <summary>
        /// Import pipeline
        /// </summary>
        public IImportPipeline Pipeline => m_pipeline;

        #endregion
    }
}
