/*
 * Exposes a caller-supplied MemoryStream through IRequestReader, reporting its length and default
 * file metadata.
 */
using System.IO;

namespace Talneto.BaselineZ.Contracts.IO;

public sealed class MemoryRequestReader : IRequestReader
{
	private readonly MemoryStream m_ms;


	public string FileName { get; set; } = string.Empty;

	public string ContentType { get; set; } = "application/octet-stream";


	public MemoryRequestReader(MemoryStream ms)
	{
		m_ms = ms;
	}
	
	public long? Length => m_ms.Length;

	/// <summary>
	/// Hands back the wrapped stream itself, not a copy, on each call.
	/// </summary>
	public Stream OpenRead()
	{
		return m_ms;
	}
}
