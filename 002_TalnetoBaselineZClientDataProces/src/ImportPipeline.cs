using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Data;

namespace Talneto.BaselineZ.Client.Data.Processing
{
    /// <summary>
    /// Import pipeline
    /// </summary>
    internal class ImportPipeline : IImportPipeline
    {
        #region Implementation

        /// <summary>
        /// Constructs new instance of <see cref="ImportPipeline"/>
        /// </summary>
        public ImportPipeline(IEnumerable<IImporter> importers)
        {
            // The sequence may be enumerated again each time an affinity list is built for a new
            // type.
            m_importers = importers;
            m_affinityMap = new Dictionary<Type, IImporter[]>();
        }

        /// <summary>
        /// Per-pipeline cache of importers for each requested type, ordered by descending affinity.
        /// </summary>
        private readonly Dictionary<Type, IImporter[]> m_affinityMap;
        private IEnumerable<IImporter> m_importers;

        #endregion

        #region IImportPipeline Members

        /// <summary>
        /// Can import certian object with this context
        /// </summary>
        /// <param name="type">Object type</param>
        /// <param name="context">Import context</param>
        public bool CanImport(Type type, IImportContext context)
        {
            // True when any importer for the type accepts this context.
            return GetAffinedImporters(type).Any(x => x.CanImport(context));
        }

        /// <summary>
        /// Import all objects
        /// </summary>
        public IEnumerable<Task<T>> ImportAll<T>(IImportContext context)
        {
            // Apply all affined importers
            foreach (var importer in GetAffinedImporters(typeof(T)))
                foreach (var x in ImportAll<T>(importer, context))
                    yield return x;
        }

        /// <summary>
        /// Import object
        /// </summary>
        /// <param name="context">Import context</param>
        public Task<T> Import<T>(IImportContext context)
        {
            // Uses the highest-affinity importer that accepts the context; First throws when none
            // accepts it.
            return ImportObject<T>( GetAffinedImporters(typeof (T)).First(x=>x.CanImport(context)), context);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Depth-first: yields the current folder first, then recurses into each subfolder. Tasks
        /// are created lazily as the sequence is enumerated.
        /// </summary>
        private static IEnumerable<Task<T>> ImportAll<T>(IImporter importer, IImportContext context)
        {
            // If importer can import
            if (importer.CanImport(context))
                yield return ImportObject<T>(importer, context);

            // Continue import
            foreach (var child in context.Tree.Children.OfType<IRepositoryTree>())
            {
                // The child context keeps the same pipeline, so its cache is shared across the
                // whole walk.
                var childContext = new ImportContext(context.Pipeline, child);

                foreach (var x in ImportAll<T>(importer, childContext))
                    yield return x;
            }
        }

        /// <summary>
        /// Import object using importer
        /// </summary>
        private static async Task<T> ImportObject<T>(IImporter importer, IImportContext context)
        {
            // The cast throws InvalidCastException if the importer returns an object that is not a
            // T.
            return (T)await importer.Import(context);
        }

        /// <summary>
        /// Get affined importers for type
        /// </summary>
        private IEnumerable<IImporter> GetAffinedImporters(Type type)
        {
            IImporter[] partCache;

            // Get affinity type
            if (m_affinityMap.TryGetValue(type, out partCache))
                return partCache;

            // Get affinity mapping
            DataTypeMapping mapping;
            // A registered data mapping takes precedence and replaces every registered importer
            // for that type.
            if (DataMapping.Default.TryGetMapping(type, out mapping))
                partCache = new[] {new RepositoryImporter(mapping)};
            else
            {
                // Create affinity mapping
                partCache = m_importers.Select(part => new { part, affinity = part.GetAffinity(type) })
                    .Where(pair => !double.IsNaN(pair.affinity))
                    .OrderByDescending(pair => pair.affinity)
                    .Select(pair => pair.part)
                    .ToArray();
            }

            // Add to cache
            m_affinityMap.Add(type, partCache);

            return partCache;
        }

        #endregion

    }
}
