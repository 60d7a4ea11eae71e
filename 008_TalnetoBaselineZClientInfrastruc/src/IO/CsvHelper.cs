namespace Talneto.BaselineZ.Client.Infrastructure.IO;

/// <summary>
/// Reads delimited text: splits lines (double quotes group a field and "" stands for one quote)
/// and previews the first rows of a file by column.
/// </summary>
public static class CsvHelper
{
    /// <summary>
    /// The delimiter character for its text: "\t" or "tab" give a tab, otherwise the first
    /// character; blank text gives a comma.
    /// </summary>
    public static char ResolveDelimiter(string? delimiter)
    {
        if (string.IsNullOrEmpty(delimiter))
            return ',';

        if (delimiter == "\\t" || string.Equals(delimiter, "tab", StringComparison.OrdinalIgnoreCase))
            return '\t';

        return delimiter[0];
    }

    public static string[] ParseCsvLine(string line, char delimiter)
    {
        var fields = new List<string>();
        var field = new System.Text.StringBuilder();
        var quoted = false;
        for (var i = 0; i < line.Length; i++)
        {
            var c = line[i];
            if (quoted)
            {
                if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                {
                    field.Append('"');
                    i++;
                }
                else if (c == '"')
                {
                    quoted = false;
                }
                else
                {
                    field.Append(c);
                }
            }
            else if (c == '"')
            {
                quoted = true;
            }
            else if (c == delimiter)
            {
                fields.Add(field.ToString());
                field.Clear();
            }
            else
            {
                field.Append(c);
            }
        }

        fields.Add(field.ToString());
        return fields.ToArray();
    }

    /// <summary>
    /// The columns of the first <paramref name="rows"/> non-blank lines (a leading "sep=" line is
    /// skipped); a row shorter than the first gives empty cells.
    /// </summary>
    public static List<CsvFileColumn> GetPreview(string path, string? delimiter, int rows)
    {
        var separator = ResolveDelimiter(delimiter);
        var lines = File.ReadLines(path)
            .Where(x => !string.IsNullOrWhiteSpace(x))
            .SkipWhile(x => x.StartsWith("sep=", StringComparison.OrdinalIgnoreCase))
            .Take(rows)
            .Select(x => ParseCsvLine(x, separator))
            .ToList();
        if (lines.Count == 0)
            return new List<CsvFileColumn>();

        return Enumerable.Range(0, lines[0].Length)
            .Select(i => new CsvFileColumn(i, lines.Select(x => i < x.Length ? x[i] : string.Empty).ToList()))
            .ToList();
    }
}
