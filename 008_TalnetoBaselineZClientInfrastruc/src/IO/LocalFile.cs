/*
 * Exposes a file on disk as an IFile: name and length come from FileInfo, and the content type
 * from the extension.
 */
namespace Talneto.BaselineZ.Client.Infrastructure.IO;

/// <summary>
/// A file on disk.
/// </summary>
public sealed class LocalFile : IFile
{
    private readonly FileInfo m_file;

    public LocalFile(string path)
    {
        m_file = new FileInfo(path);
    }

    public string? Name => m_file.Name;

    public long Size => m_file.Length;

    public string? Type => ContentTypes.FromName(m_file.Name);

    public Stream OpenRead() => m_file.OpenRead();
}
