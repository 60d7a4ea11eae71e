namespace Talneto.BaselineZ.Client.Data.Processing
{
    using Talneto.BaselineZ.Client.Data.Repository;

    /// <summary>
    /// Object import context
    /// </summary>
    public interface IImportContext
    {
        /// <summary>
        /// Repository tree imported from
        /// </summary>
        IRepositoryTree Tree { get; }

        IImportPipeline Pipeline { get; }
    }
}
