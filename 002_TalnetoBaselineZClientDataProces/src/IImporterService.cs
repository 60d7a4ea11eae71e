/*
 * Declares the tree-level entry point for importing: a check on the object type, every import of a
 * type, and one import chosen by hash.
 */
namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Talneto.BaselineZ.Client.Data.Repository;

    /// <summary>
    /// Reads domain objects back from repository trees
    /// </summary>
    public interface IImporterService
    {
        bool CanImport(Type objectType);

        /// <summary>
        /// Gives a separate task for each import rather than one task for the whole set.
        /// </summary>
        IEnumerable<Task<T>> ImportAll<T>(IRepositoryTree tree);

        Task<T> Import<T>(IRepositoryTree tree, IHash hash);
    }
}
