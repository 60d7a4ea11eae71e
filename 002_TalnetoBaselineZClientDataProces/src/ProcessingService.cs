namespace Talneto.BaselineZ.Client.Data.Processing
{
    /// <summary>
    /// Extracts or generates objects using processors. 
    /// </summary>
    public class ProcessingService : IProcessingService
    {
        #region Implementation

        /// <summary>
        /// Constructs new instance of <see cref="ProcessingService"/>
        /// </summary>
        public ProcessingService(IProcessor[] processors)
        {
            // The same array is handed to every pipeline, and each pipeline builds its own
            // affinity cache.
            m_processors = processors;
        }

        private readonly IProcessor[] m_processors;

        #endregion

        #region IProcessingPipeline Members

        /// <summary>
        /// Create pipeline 
        /// </summary>
        public IProcessingPipeline CreatePipeline()
        {
            // A new pipeline per call, so affinity caches are not reused.
            return new ProcessingPipeline(m_processors);
        }

        #endregion
    }
}
