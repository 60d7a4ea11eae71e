using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Net.Mime;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Contracts.Authentication;

namespace Talneto.BaselineZ.Contracts.IO
{
    public sealed class MemoryResponseWriter : IResponseWriter
    {
        public string FileName { get; set; } = string.Empty;
        public string ContentType { get; set; } = MediaTypeNames.Application.Octet;
        public long? Length { get; set; }
        /// <summary>
        /// Every call hands back the same stream, so all writes collect into one buffer.
        /// </summary>
        public Stream OpenWrite() => m_stream;
        /// <summary>
        /// ToArray copies the whole buffer whatever the position, also once the stream is disposed;
        /// Position is reset only while the stream is open.
        /// </summary>
        public byte[] GetBytes()
        {
            if (m_stream.CanSeek)
                m_stream.Position = 0;
            return m_stream.ToArray();
        }
        private readonly MemoryStream m_stream = new();
        public void Dispose() => m_stream.Dispose();
    }
}
