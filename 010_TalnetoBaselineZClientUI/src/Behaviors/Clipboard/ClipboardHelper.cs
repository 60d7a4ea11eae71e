using System.IO;

namespace Talneto.BaselineZ.Client.UI.Behaviors.Clipboard;

public static class ClipboardHelper
{
    /// <summary>
    /// The clipboard's text as rows of tab-separated cells (as spreadsheets copy them); no text
    /// gives no rows. A trailing line break adds no empty row.
    /// </summary>
    public static List<string[]> ParseClipboardData()
    {
        var text = System.Windows.Clipboard.ContainsText() ? System.Windows.Clipboard.GetText() : string.Empty;
        var rows = new List<string[]>();
        using var reader = new StringReader(text);
        while (reader.ReadLine() is { } line)
            rows.Add(line.Split('\t'));
        return rows;
    }
}
