namespace Talneto.BaselineZ.Data.Repository
{
    /// <summary>
    /// The bytes of one stored object with the content type they were written under.
    /// </summary>
    public sealed class RepositoryContent
    {
        public RepositoryContent(string contentType, byte[] data)
        {
            ContentType = contentType;
            Data = data;
        }

        public string ContentType { get; }

        public byte[] Data { get; }

        public long ContentLength => Data?.LongLength ?? 0;
    }
}
