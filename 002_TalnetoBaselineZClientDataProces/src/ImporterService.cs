using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Data;

namespace Talneto.BaselineZ.Client.Data.Processing
{
    /// <summary>
    /// Data Importer service
    /// </summary>
    public sealed class ImporterService : IImporterService
    {
        #region Implementation

        /// <summary>
        /// Constructs new instance of <see cref="ImporterService"/>
        /// </summary>
        public ImporterService(IEnumerable<IImporter> importers)
        {
            m_importers = importers;
        }

        /// <summary>
        /// Each call to ImportAll or Import builds a fresh pipeline over this sequence, so affinity
        /// caches are not shared between calls.
        /// </summary>
        private readonly IEnumerable<IImporter> m_importers;

        #endregion

        #region IImporterService Members

        /// <summary>
        /// Checks if object can be imported
        /// </summary>
        public bool CanImport(Type objectType)
        {
            // Check if there is any importer for type
            if (m_importers.Any(x=> !double.IsNaN(x.GetAffinity(objectType))))
                return true;

            // Check data 
            DataTypeMapping mapping;
            // Types with a registered data mapping are importable even when no importer claims
            // them.
            return DataMapping.Default.TryGetMapping(objectType, out mapping);
        }

        /// <summary>
        /// Import all objects in context of tree
        /// </summary>
        public IEnumerable<Task<T>> ImportAll<T>(IRepositoryTree tree)
        {
            var pipeline = new ImportPipeline(m_importers);
            var context = new ImportContext( pipeline, tree);

            return pipeline.ImportAll<T>(context);
        }

        /// <summary>
        /// Import object for given context
        /// </summary>
        public async Task<T> Import<T>(IRepositoryTree tree, IHash hash)
        {
            IRepositoryTree treeObj;

            if (tree.Hash.Equals(hash))
                treeObj = tree;
            else
            {
                var found = tree.Find(hash);
                // A hash that points to a blob resolves to the folder that holds it, so the import
                // runs on that folder.
                treeObj = found as IRepositoryTree ?? (found as IRepositoryBlob)?.Parent;
            }

            var folderObj = treeObj;

            // An unknown hash returns default(T) instead of throwing.
            if (folderObj == null)
                return default(T);

            var pipeline = new ImportPipeline(m_importers);
            var context = new ImportContext(pipeline,  folderObj);

            // Checked first because Import uses First and would throw when no importer matches.
            if (!pipeline.CanImport(typeof(T), context))
                return default(T);

            var result = await pipeline.Import<T>(context);

            return result;
        }

        #endregion
    }
}
