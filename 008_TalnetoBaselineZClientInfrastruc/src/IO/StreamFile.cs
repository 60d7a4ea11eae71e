namespace Talneto.BaselineZ.Client.Infrastructure.IO;

/// <summary>
/// A named file whose content is held in a stream, such as an image made in memory. The stream is
/// read from its start each time.
/// </summary>
public sealed class StreamFile : IFile
{
    private readonly Stream m_stream;

    public StreamFile(string name, Stream stream)
    {
        Name = name;
        m_stream = stream;
    }

    public string? Name { get; }

    public long Size => m_stream.Length;

    public string? Type => ContentTypes.FromName(Name);

    public Stream OpenRead()
    {
        var copy = new MemoryStream();
        m_stream.Position = 0;
        m_stream.CopyTo(copy);
        copy.Position = 0;
        return copy;
    }
}
