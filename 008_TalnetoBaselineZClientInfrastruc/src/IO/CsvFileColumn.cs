namespace Talneto.BaselineZ.Client.Infrastructure.IO;

/// <summary>
/// One column of a CSV file: its zero-based index and its first cells, header included.
/// </summary>
public sealed record CsvFileColumn(int Index, IReadOnlyList<string> Samples);
