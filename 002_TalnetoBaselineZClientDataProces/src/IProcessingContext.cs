namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// Object processing context
    /// </summary>
    public interface IProcessingContext
    {
        /// <summary>
        /// Repository tree being built
        /// </summary>
        IRepositoryTreeBuilder Tree { get; }

        /// <summary>
        /// Values shared by every clone of the context
        /// </summary>
        IList<object> Global { get; }

        /// <summary>
        /// Data of this context
        /// </summary>
        IDataTransformation Data { get; }

        IProcessingPipeline Pipeline { get; }

        /// <summary>
        /// Where long processors report their steps; null when nobody listens
        /// </summary>
        IProgress<ProcessingProgress> Progress { get; }

        CancellationToken CancelToken { get; }

        IProcessingContext Clone();
    }
}
