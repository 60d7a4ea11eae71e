namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System.Collections.Generic;

    /// <summary>
    /// Hands values to the processors that take them
    /// </summary>
    public interface IProcessingPipeline
    {
        IEnumerable<IRepositoryObjectBuilder> Process(object item, IProcessingContext context);

        IProcessingContext CreateContext(IRepositoryTreeBuilder builder);
    }
}
