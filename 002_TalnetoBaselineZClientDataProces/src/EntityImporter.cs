using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Data.Processing
{
    /// <summary>
    /// Entity importer
    /// </summary>
    public abstract class EntityImporter<T, TData> : ImporterBase<T>
    {
        #region Implementation

        /// <summary>
        /// Resolved once per closed generic type.
        /// </summary>
        private static readonly Type DataType = typeof (TData);

        #endregion

        #region ImporterBase<T> Overrides

        /// <summary>
        /// Data in pipeline
        /// </summary>
        public override IEnumerable<Type> DataTypes
        {
            get
            {
                yield return DataType;
                // Both inputs must be importable before this importer reports it can import,
                // because Import fetches both from the pipeline.
                yield return typeof (EntityT);
            }
        }

        /// <summary>
        /// Imports data from context
        /// </summary>
        public sealed override async Task<T> Import(IImportContext context)
        {
            // Get entity 
            var entity = await context.Pipeline.Import<EntityT>(context);

            // Get data
            var data = await context.Pipeline.Import<TData>(context);

            // Import data
            return await TransformDataAsync(entity, data, context);
        }

        #endregion

        #region Virtual methods

        /// <summary>
        /// Transforms <see cref="EntityT"/> into <typeparamref name="T"/> asynchronously
        /// </summary>
        protected virtual Task<T> TransformDataAsync(EntityT entity, TData data, IImportContext context)
        {
            // Derived classes must override either this method or TransformData; otherwise import
            // throws NotSupportedException.
            return Task.FromResult(TransformData(entity, data, context));
        }

        /// <summary>
        /// Transforms <see cref="EntityT"/> into <typeparamref name="T"/> 
        /// </summary>
        protected virtual T TransformData(EntityT entity, TData data, IImportContext context)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
