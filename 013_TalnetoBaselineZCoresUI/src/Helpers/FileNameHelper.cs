using System.Globalization;
using System.IO;
using System.Linq;

namespace Talneto.BaselineZ.Cores.UI.Helpers;

/// <summary>
/// Builds the file name (without extension) that exported core images get from their core details.
/// </summary>
public static class FileNameHelper
{
    private const string Separator = "_";

    /// <summary>
    /// Joins the non-empty parts with "_": core set, image type, core name, wellbore, start MD, end
    /// MD and diameter; depths use the invariant culture. Characters not allowed in file names
    /// become "-".
    /// </summary>
    public static string GetFileName(string coreSet, string imageType, string coreName, string wellboreName,
        double startMd, double length, double diameter)
    {
        var parts = new[]
        {
            coreSet,
            imageType,
            coreName,
            wellboreName,
            startMd.ToString("0.###", CultureInfo.InvariantCulture),
            (startMd + length).ToString("0.###", CultureInfo.InvariantCulture),
            diameter.ToString("0.###", CultureInfo.InvariantCulture)
        };

        var name = string.Join(Separator, parts.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()));
        var invalid = Path.GetInvalidFileNameChars();
        return new string(name.Select(c => invalid.Contains(c) ? '-' : c).ToArray());
    }
}
