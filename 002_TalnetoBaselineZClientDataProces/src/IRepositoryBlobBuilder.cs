namespace Talneto.BaselineZ.Client.Data.Processing
{
    /// <summary>
    /// Builds one repository blob
    /// </summary>
    public interface IRepositoryBlobBuilder : IRepositoryObjectBuilder
    {
        /// <summary>
        /// Data content type
        /// </summary>
        string ContentType { get; }
    }
}
