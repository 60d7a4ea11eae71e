/*
 * Adapts a repository blob to the IFile interface, exposing its name, length and content type.
 */
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using System.IO;
using System.Threading;

namespace Talneto.BaselineZ.Client.Core.Repository;

public sealed class RepositoryFile : IFile
{
    private IRepositoryBlob m_file;

    public RepositoryFile(IRepositoryBlob blob)
    {
        m_file = blob;
    }

    public string? Name => m_file.Name;

    public long Size => m_file.ContentLength;

    public string? Type => m_file.ContentType;

    public Stream OpenRead()
    {
        // This blocks on the async read with no cancellation, and read failures surface wrapped in
        // an AggregateException.
        return m_file.ReadAsync(CancellationToken.None).Result;
    }
}
