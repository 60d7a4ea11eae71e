/*
 * Resolves a model reference in two steps. It first finds the cached RepositoryItem with the same
 * Id. It then imports the requested type from the current repository tree, using the tree hash
 * stored on that item. A blank id, no matching cached item or no current tree each give default.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Core.Queries;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Client.Core.Repository
{
    internal sealed class RepositoryResolver : IModelResolver
    {
        private readonly IDynamicCache<RepositoryItem> m_repository;
        private readonly IActiveProjectWatcher m_watcher;
        private readonly IImporterService m_importer;

        public RepositoryResolver(IDynamicCache<RepositoryItem> repository, IActiveProjectWatcher watcher, IImporterService importer)
        {
            m_repository = repository;
            m_watcher = watcher;
            m_importer = importer;
        }

        public int Priority => -1;

        /// <summary>
        /// object is refused even if the importer accepts it; any other type is resolvable exactly
        /// when the importer can import it.
        /// </summary>
        public bool CanResolve(Type type) => type != typeof(object) && m_importer.CanImport(type);

        public async Task<T> Get<T>(IIdentifiable id)
        {
            if (string.IsNullOrWhiteSpace(id.Id))
                return default;

            // The cache is scanned in order on every call, and the first item with a matching Id
            // wins.
            var item = m_repository.Items.Items.FirstOrDefault(x => x.Model.Id == id.Id);
            if (item is null)
                return default;

            return await Find<T>(item);
        }

        private async Task<T> Find<T>(RepositoryItem item)
        {
            if (m_watcher.CurrentTree is null)
                return default;

            return await m_importer.Import<T>(m_watcher.CurrentTree, item.ModelTreeHash);
        }
    }
}
