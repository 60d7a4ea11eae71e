namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// A header field: its byte position, its size in bytes, its name and the
/// range from <c>First</c> to <c>Last</c>.
/// </summary>
public sealed record SegyHeaderField(int Position, int Bytes, string Name, int First, int Last);
