namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Generic processor
    /// </summary>
    /// <typeparam name="T">Processed type</typeparam>
    public abstract class ProcessorBase<T> : IProcessor
    {
        #region Implementation

        /// <summary>
        /// Resolved once per closed generic type.
        /// </summary>
        private static readonly Type InType = typeof(T);

        /// <summary>
        /// Processor version that the entities of domain objects are written with
        /// </summary>
        protected const int DomainProcessor = 1;

        #endregion

        #region Abstract methods

        /// <summary>
        /// Process data
        /// </summary>
        /// <returns>Repository objects</returns>
        protected abstract IEnumerable<IRepositoryObjectBuilder> Process(T value, IProcessingContext context);

        #endregion

        #region Virtual methods

        /// <summary>
        /// Can process data
        /// </summary>
        protected virtual bool CanProcess(T value, IProcessingContext context)
        {
            // Default accepts every value of type T.
            return true;
        }

        /// <summary>
        /// Default affinity
        /// </summary>
        protected virtual double DefaultAffinity => double.MinValue;

        #endregion

        #region IProcessor Members

        /// <summary>
        /// Affinity for processor type
        /// </summary>
        public virtual double GetAffinity(Type type)
        {
            // Get relevant part
            return InType.IsAssignableFrom(type) ? DefaultAffinity : double.NaN;
        }

        /// <summary>
        /// Can process data
        /// </summary>
        bool IProcessor.CanProcess(object value, IProcessingContext context)
        {
            // Accepts specified type of data
            if (value is T)
            {
                // Values not of type T, including null, are rejected without calling the subclass.
                var typed = (T) value;

                // Check if can process
                return CanProcess(typed, context);
            }

            return false;
        }

        /// <summary>
        /// Process data
        /// </summary>
        /// <param name="value">Valuie to process</param>
        /// <param name="context">Processing context</param>
        /// <returns>Repository objects</returns>
        IEnumerable<IRepositoryObjectBuilder> IProcessor.Process(object value, IProcessingContext context)
        {
            // Only safe after CanProcess has returned true; otherwise the cast can throw.
            return Process((T)value, context);
        }


        #endregion
    }
}
