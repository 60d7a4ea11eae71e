namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// Object processing context
    /// </summary>
    public class ProcessingContext : IProcessingContext
    {
        #region Implmentation

        /// <summary>
        /// Creates new instance of <see cref="ProcessingContext"/>
        /// </summary>
        public ProcessingContext(IProcessingPipeline pipeline, IRepositoryTreeBuilder tree, IDataTransformation data)
        {
            // Global is shared by reference with every clone; Data is cloned per context.
            Global = new List<object>();

            Tree = tree;
            Data = data;
            Pipeline = pipeline;
        }
        
        #endregion
        #region IProcessingContext Members

        /// <summary>
        /// Repository repository tree
        /// </summary>
        public IRepositoryTreeBuilder Tree { get; }

        /// <summary>
        /// Global context
        /// </summary>
        public IList<object> Global { get; private set; }

        /// <summary>
        /// Repository data object
        /// </summary>
        public IDataTransformation Data { get; }

        /// <summary>
        /// Processing pipeline
        /// </summary>
        public IProcessingPipeline Pipeline { get; }

        /// <summary>
        /// Step progress, shared by every clone
        /// </summary>
        public IProgress<ProcessingProgress> Progress { get; set; }

        /// <summary>
        /// Cancellation, shared by every clone
        /// </summary>
        public CancellationToken CancelToken { get; set; }

        /// <summary>
        /// Clone context
        /// </summary>
        public IProcessingContext Clone()
        {
            // Create clone
            return new ProcessingContext( Pipeline, Tree, Data.Clone()) { Global = Global, Progress = Progress, CancelToken = CancelToken };
        }

        #endregion
    }
}
