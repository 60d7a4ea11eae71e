namespace Talneto.BaselineZ.Client.Infrastructure.IO;

/// <summary>
/// A file to send: its name, size, content type and content.
/// </summary>
public interface IFile
{
    string? Name { get; }

    long Size { get; }

    string? Type { get; }

    Stream OpenRead();
}
