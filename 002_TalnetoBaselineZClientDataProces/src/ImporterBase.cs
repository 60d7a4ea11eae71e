namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Base generic importer
    /// </summary>
    /// <typeparam name="T">Imported type</typeparam>
    public abstract class ImporterBase<T> : IImporter
    {
        #region Implementation

        private static readonly Type ObjectType = typeof(T);

        #endregion

        #region Virtual methods

        /// <summary>
        /// Can import from context
        /// </summary>
        public virtual bool CanImport(IImportContext context)
        {
            // Default allows import; subclasses add checks on the context.
            return true;
        }

        /// <summary>
        /// Import data from context
        /// </summary>
        /// <param name="context">Import context</param>
        public abstract Task<T> Import(IImportContext context);

        /// <summary>
        /// Get object affinity
        /// </summary>
        public virtual double GetAffinity(Type type)
        {
            // NaN means "not applicable"; a type that T can be assigned to gets Priority, and
            // higher values are tried first.
            return type.IsAssignableFrom(ObjectType) ? Priority : double.NaN;
        }

        /// <summary>
        /// Get object priority within pipeline
        /// </summary>
        public virtual double Priority => 0d;

        /// <summary>
        /// Data types required to be importable
        /// </summary>
        public virtual IEnumerable<Type> DataTypes { get; } = Array.Empty<Type>();

        #endregion

        #region IImporter Members

        /// <summary>
        /// Requires every declared data type to be importable in the same context before the
        /// subclass check runs.
        /// </summary>
        bool IImporter.CanImport(IImportContext context)
        {
            return DataTypes.All(x => context.Pipeline.CanImport(x, context)) && CanImport(context);
        }

        async Task<object> IImporter.Import(IImportContext context)
        {
            return await Import(context);

        }

        #endregion
    }
}
