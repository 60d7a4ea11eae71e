using System.IO;

namespace Talneto.BaselineZ.Contracts.IO;

/// <summary>
/// An upload to read: its name, content type, length when known, and its content.
/// </summary>
public interface IRequestReader
{
	string FileName { get; }

	string ContentType { get; }

	long? Length { get; }

	Stream OpenRead();
}
