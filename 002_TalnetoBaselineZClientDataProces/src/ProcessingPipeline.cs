/*
 * Picks the processors that apply to an item's runtime type, ordered by affinity, and streams the
 * repository builders they yield. Process clones the context once per item, so all processors for
 * that item share one clone with its own copy of the data map. Processors can call back into
 * Process through the context's Pipeline, reaching this same instance and its cache. Process is
 * lazy, so nothing is checked or built until the result is enumerated.
 */
namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Extracts or generates objects using processors. 
    /// </summary>
    internal sealed class ProcessingPipeline : IProcessingPipeline
    {
        #region Implementation

        /// <summary>
        /// Constructs new instance of <see cref="ProcessingPipeline"/>
        /// </summary>
        public ProcessingPipeline(IProcessor[] processors)
        {
            m_processors = processors;
        }

        private readonly IProcessor[] m_processors;
        /// <summary>
        /// Filled on the first lookup of each runtime type and never cleared.
        /// </summary>
        private readonly Dictionary<Type, IProcessor[]> m_affinityMap = new Dictionary<Type, IProcessor[]>();
        #endregion

        #region IProcessingPipeline Members

        /// <summary>
        /// Process object
        /// </summary>
        public IEnumerable<IRepositoryObjectBuilder> Process(object item, IProcessingContext context)
        {
            // Get type
            var type = item.GetType();

            // Clone context
            var contextClone = context.Clone();

            // Find affined processors
            var affinedProcessors = GetAffinedProcessors(type).Where(processor => processor.CanProcess(item, contextClone)).ToArray();

            // Apply affined processors
            foreach (var affinedPart in affinedProcessors)
            foreach (var x in affinedPart.Process(item, contextClone))
                yield return x;
        }

        /// <summary>
        /// Create context
        /// </summary>
        public IProcessingContext CreateContext(IRepositoryTreeBuilder builder)
        {
            // Each new context starts with an empty data map and points back to this pipeline.
            return new ProcessingContext(this, builder, new DataTransformation());
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Affined processors
        /// </summary>
        private IEnumerable<IProcessor> GetAffinedProcessors(Type type)
        {
            // Example: affinities 1, NaN and double.MinValue give [first, third]. NaN means the
            // processor does not apply, and OrderByDescending keeps array order for equal
            // affinities.
            IProcessor[] partCache;

            // Get affinity type
            if (m_affinityMap.TryGetValue(type, out partCache))
                return partCache;

            // Create affinity mapping
            partCache = m_processors.Select(part => new { part, affinity = part.GetAffinity(type) })
                                 .Where(pair => !double.IsNaN(pair.affinity))
                                 .OrderByDescending(pair => pair.affinity)
                                 .Select(pair => pair.part)
                                 .ToArray();

            // Add to cache
            m_affinityMap.Add(type, partCache);

            // The cached array is independent of CanProcess, which Process still checks per item.
            return partCache;
        }

        #endregion
    }
}
