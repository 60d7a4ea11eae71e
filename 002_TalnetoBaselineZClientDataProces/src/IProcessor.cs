namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Turns values of some types into repository objects
    /// </summary>
    public interface IProcessor
    {
        /// <summary>
        /// Affinity for a value type; NaN when the type is not processed, higher goes first
        /// </summary>
        double GetAffinity(Type type);

        bool CanProcess(object value, IProcessingContext context);

        IEnumerable<IRepositoryObjectBuilder> Process(object value, IProcessingContext context);
    }
}
