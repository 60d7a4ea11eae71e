using System;
using System.IO;

namespace Talneto.BaselineZ.Contracts.IO
{
    /// <summary>
    /// A download to write: its name, content type, length when known, and the stream to write to.
    /// </summary>
    public interface IResponseWriter : IDisposable
    {
        string FileName { get; set; }
        string ContentType { get; set; }
        long? Length { get; set; }
        Stream OpenWrite();
    }
}
