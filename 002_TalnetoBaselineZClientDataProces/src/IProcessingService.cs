namespace Talneto.BaselineZ.Client.Data.Processing
{
    /// <summary>
    /// Creates processing pipelines over the registered processors
    /// </summary>
    public interface IProcessingService
    {
        IProcessingPipeline CreatePipeline();
    }
}
