/*
 * Reads LAS well log text files into either a preview of their curves or a flat list of depth and
 * value samples. Each entry point reads all lines and passes them to ReadFile, which walks the
 * sections in one pass: ~W supplies the well name and null marker, ~C the curves in column order,
 * and ~A the data rows. Flags passed to ReadFile decide whether data rows are skipped, only
 * scanned for the deepest depth, or turned into one sample per non-depth curve per row. With an
 * import command, only mapped curves are kept, and depth and values are converted to SI units
 * through the unit system service.
 */
using System.Globalization;
using System.IO;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Cores.Application.Commands;

namespace Talneto.BaselineZ.Cores.Application.Import.Logs;

internal sealed class WellLogLasParser {
    /// <summary>
    /// Mnemonics that mark the depth column, compared case-insensitively; the first curve matching
    /// any of them is the depth curve.
    /// </summary>
    private static readonly string[] DepthMnemonics = ["DEPT", "DEPTH", "MD"];

    /// <summary>
    /// Used only by the command overload, to find the template that converts depth to SI.
    /// </summary>
    private readonly IUnitSystemService m_unitSystem;

    public WellLogLasParser(IUnitSystemService unitSystem) {
        m_unitSystem = unitSystem;
    }

    /// <summary>
    /// Returns an empty preview for a missing or empty file instead of throwing, though a file with
    /// no curves, or with data before the curve section, still makes ReadFile throw. Data rows are
    /// only scanned for depth, so MaxDepth is the largest raw depth in the file's own unit.
    /// </summary>
    public LasLogPreview ReadPreview(string file) {
        if (!File.Exists(file)) {
            return new LasLogPreview(string.Empty, null, null, []);
        }

        var lines = File.ReadAllLines(file);
        if (lines.Length == 0) {
            return new LasLogPreview(string.Empty, null, null, []);
        }

        var data = ReadFile(lines, false, null, null, null, true);
        var depthCurve = data.Curves.FirstOrDefault(IsDepthCurve);
        return new LasLogPreview(
            data.WellName,
            depthCurve == null ? null : new LasLogPreviewItem(depthCurve.Mnemonic, depthCurve.Unit, depthCurve.Description),
            data.MaxDepth,
            data.Curves
                .Where(x => !IsDepthCurve(x))
                .Select(x => new LasLogPreviewItem(x.Mnemonic, x.Unit, x.Description))
                .ToList());
    }

    /// <summary>
    /// Reads every non-depth curve without unit conversion; samples carry the well name from the
    /// file rather than a target well.
    /// </summary>
    internal IReadOnlyList<WellLogSample> Parse(string file) {
        if (!File.Exists(file)) {
            throw new FileNotFoundException("LAS file not found.", file);
        }

        var lines = File.ReadAllLines(file);
        if (lines.Length == 0) {
            throw new InvalidDataException("LAS file is empty.");
        }

        var data = ReadFile(lines, true);
        if (data.Rows.Count == 0) {
            throw new InvalidDataException("LAS file does not contain any valid log samples.");
        }

        return data.Rows;
    }

    internal IReadOnlyList<WellLogSample> Parse(ImportLasLogCommand command) {
        if (!File.Exists(command.File)) {
            throw new FileNotFoundException("LAS file not found.", command.File);
        }

        // Keys are normalized mnemonics matched case-insensitively, so two mappings of the same
        // log make ToDictionary throw. A converter to the template's SI unit exists only when both
        // template and unit are set; otherwise values pass through unchanged.
        var selectedMappings = command.Mappings
            .Where(x => x.Import)
            .Select(x => new LasImportMapping(NormalizeMnemonic(x.Log), x.Template?.Name, x.Template?.SiUnit.Symbol, x.Template != null && x.Unit != null ? x.Template.GetSiConverter(x.Unit) : null))
            .ToDictionary(x => x.Log, StringComparer.OrdinalIgnoreCase);
        if (selectedMappings.Count == 0) {
            throw new InvalidDataException("LAS import does not contain any selected log mappings.");
        }

        var lines = File.ReadAllLines(command.File);
        if (lines.Length == 0) {
            throw new InvalidDataException("LAS file is empty.");
        }

        // Depth is always converted to SI; when the command gives no depth unit, the file is
        // assumed to use the depth template's display unit.
        var depthTemplate = m_unitSystem.FindTemplate(WellKnownTemplates.Depth);
        var depthConverter = depthTemplate.GetSiConverter(command.DepthUnit ?? depthTemplate.DisplayUnit);
        var data = ReadFile(lines, true, selectedMappings, depthConverter, command.TargetWell);
        if (data.Rows.Count == 0) {
            throw new InvalidDataException("LAS file does not contain any valid log samples.");
        }

        return data.Rows;
    }

    /// <summary>
    /// Lines are handled in file order with the current section as the only state, so a NULL entry
    /// must come before the data rows to apply to them, and curves must be defined before ~A.
    /// Sections other than ~W, ~C and ~A are ignored, as is ~A when neither flag is set.
    /// </summary>
    private static LasFileData ReadFile(string[] lines, bool includeAsciiData, IReadOnlyDictionary<string, LasImportMapping>? selectedMappings = null, IUnitConverter? depthConverter = null, IIdentifiable? targetWell = null, bool includeDepthRange = false) {
        var wellName = string.Empty;
        double nullValue = -999.25;
        var curves = new List<LasCurveDefinition>();
        var rows = new List<WellLogSample>();
        double? maxDepth = null;

        var section = string.Empty;

        foreach (var source in lines) {
            var line = source.Trim();
            if (string.IsNullOrWhiteSpace(line) || line.StartsWith('#')) {
                continue;
            }

            // The whole header line, uppercased, becomes the section; only its first two
            // characters are tested below, so "~Curve Information" counts as ~C.
            if (line.StartsWith('~')) {
                section = line.ToUpperInvariant();
                continue;
            }

            switch (section) {
                case var _ when section.StartsWith("~W"):
                    ParseWellLine(line, ref wellName, ref nullValue);
                    break;
                case var _ when section.StartsWith("~C"):
                    if (TryParseCurveDefinition(line, out var curve)) {
                        curves.Add(curve);
                    }
                    break;
                case var _ when section.StartsWith("~A") && (includeAsciiData || includeDepthRange):
                    if (curves.Count == 0) {
                        throw new InvalidDataException("LAS file does not define any curves before the ASCII section.");
                    }
                    // Checked on every data line, so a WELL entry that is missing or placed after
                    // the data fails at the first row.
                    if (includeAsciiData && string.IsNullOrWhiteSpace(wellName)) {
                        throw new InvalidDataException("LAS file does not contain a WELL entry in the well section.");
                    }
                    // Rows whose depth can't be read, or is negative, are left out of the range
                    // without error.
                    if (includeDepthRange && TryReadDepth(line, curves, out var depth)) {
                        maxDepth = maxDepth is null ? depth : Math.Max(maxDepth.Value, depth);
                    }
                    if (includeAsciiData) {
                        // ParseAsciiData is lazy, but AddRange enumerates it at once, so a short
                        // row throws here.
                        rows.AddRange(ParseAsciiData(line, wellName, nullValue, curves, selectedMappings, depthConverter, targetWell));
                    }
                    break;
            }
        }

        // An empty result is an error only when samples were requested; the preview accepts a file
        // without data rows.
        if (includeAsciiData && rows.Count == 0) {
            throw new InvalidDataException("LAS file does not contain any valid log samples.");
        }
        if (curves.Count == 0) {
            throw new InvalidDataException("LAS file does not define any curves.");
        }

        return new LasFileData(wellName, curves, rows, maxDepth);
    }

    /// <summary>
    /// Lines that don't split into mnemonic and value are ignored, as are mnemonics other than WELL
    /// and NULL; a NULL value that isn't a number keeps the previous null marker.
    /// </summary>
    private static void ParseWellLine(string line, ref string wellName, ref double nullValue) {
        if (!TrySplitLasDefinition(line, out var mnemonic, out var value)) {
            return;
        }

        if (string.Equals(mnemonic, "WELL", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrWhiteSpace(value)) {
            wellName = value.Trim();
            return;
        }

        if (string.Equals(mnemonic, "NULL", StringComparison.OrdinalIgnoreCase) && double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double parsedNullValue)) {
            nullValue = parsedNullValue;
        }
    }

    /// <summary>
    /// TrySplitLasDefinition is called only to reject lines with no dot or a blank mnemonic; its
    /// outputs are unused, and the line is split again so the unit and the text after the colon are
    /// kept. For "GR .GAPI : Gamma Ray" the name is GR, the unit GAPI and the description Gamma
    /// Ray.
    /// </summary>
    private static bool TryParseCurveDefinition(string line, out LasCurveDefinition curve) {
        curve = null!;
        if (!TrySplitLasDefinition(line, out var mnemonic, out var rest)) {
            return false;
        }

        int separatorIndex = line.IndexOf(':');
        string beforeComment = separatorIndex >= 0 ? line.Substring(0, separatorIndex) : line;

        int dotIndex = beforeComment.IndexOf('.');
        if (dotIndex <= 0) {
            return false;
        }

        string name = NormalizeMnemonic(beforeComment.Substring(0, dotIndex));
        string restPart = beforeComment.Substring(dotIndex + 1).Trim();

        string unit = string.Empty;
        if (!string.IsNullOrWhiteSpace(restPart) && !char.IsWhiteSpace(beforeComment[dotIndex + 1])) {
            // Only a word written directly after the dot is kept as the unit; for "DEPT.M   0 : Depth"
            // the unit is "M", for "DEPT.   0 : Depth" there is none.
            unit = restPart.Split((char[]?)null, 2, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)[0].Trim();
        }

        string description = separatorIndex >= 0 ? line.Substring(separatorIndex + 1).Trim() : string.Empty;

        curve = new LasCurveDefinition(name, unit, description);
        return !string.IsNullOrWhiteSpace(name);
    }

    /// <summary>
    /// Columns are matched to curves by position and extra tokens are ignored. A row with an
    /// unreadable or negative depth yields nothing; otherwise each cell that is unparsable, NaN or
    /// equal to the null marker is dropped on its own, and with mappings, unselected curves are
    /// skipped.
    /// </summary>
    private static IEnumerable<WellLogSample> ParseAsciiData(string line, string wellName, double nullValue, IReadOnlyList<LasCurveDefinition> curves, IReadOnlyDictionary<string, LasImportMapping>? selectedMappings, IUnitConverter? depthConverter, IIdentifiable? targetWell) {
        var tokens = SplitAsciiData(line);
        if (tokens.Count < curves.Count) {
            throw new InvalidDataException("LAS ASCII data row does not match the number of curves.");
        }

        // If no curve has a depth mnemonic, FirstOrDefault returns the default tuple, whose index
        // is 0, so the first column is used as depth.
        var depthIndex = curves
            .Select((name, index) => (name, index))
            .FirstOrDefault(x => DepthMnemonics.Contains(x.name.Mnemonic, StringComparer.OrdinalIgnoreCase)).index;

        if (!TryParseDouble(tokens[depthIndex], out double rawDepth) || rawDepth < 0) {
            yield break;
        }

        double depth = depthConverter?.Convert(rawDepth) ?? rawDepth;

        for (var index = 0; index < curves.Count; ++index) {
            if (index == depthIndex) {
                continue;
            }

            string mnemonic = curves[index].Mnemonic;
            LasImportMapping? selectedMapping = null;
            selectedMappings?.TryGetValue(mnemonic, out selectedMapping);
            if (selectedMappings != null && selectedMapping == null) {
                continue;
            }

            if (!TryParseDouble(tokens[index], out double value) || Math.Abs(value - nullValue) < 1e-12 || double.IsNaN(value)) {
                continue;
            }

            var convertedValue = selectedMapping?.Converter?.Convert(value) ?? value;
            // Depth and value are narrowed to float. With a target well the sample refers to it
            // and has an empty name; otherwise it has no well and carries the file's well name.
            yield return new WellLogSample(targetWell != null ? new WellLogTarget(targetWell, string.Empty) : new WellLogTarget(null!, wellName), mnemonic, (float)depth, (float)convertedValue, null, selectedMapping?.Template, selectedMapping?.Unit);
        }
    }

    /// <summary>
    /// Chooses the depth column the same way as ParseAsciiData, but returns false for a short row
    /// instead of throwing.
    /// </summary>
    private static bool TryReadDepth(string line, IReadOnlyList<LasCurveDefinition> curves, out double depth) {
        depth = 0;
        var tokens = SplitAsciiData(line);
        if (tokens.Count < curves.Count) {
            return false;
        }

        var depthIndex = curves
            .Select((name, index) => (name, index))
            .FirstOrDefault(x => DepthMnemonics.Contains(x.name.Mnemonic, StringComparer.OrdinalIgnoreCase)).index;
        return TryParseDouble(tokens[depthIndex], out depth) && depth >= 0;
    }

    /// <summary>
    /// A single comma anywhere makes the row comma-separated; otherwise any whitespace separates.
    /// Empty entries are removed in both cases.
    /// </summary>
    private static List<string> SplitAsciiData(string line) {
        return line.Contains(',')
            ? [.. line.Split([','], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)]
            : [.. line.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)];
    }

    /// <summary>
    /// Only the first colon and the first dot before it are used. For "STRT.M 1500.0 : Start" the
    /// mnemonic is STRT and the value 1500.0; for "WELL.  A 1 : Name" the space after the dot keeps
    /// "A 1" whole as the value.
    /// </summary>
    private static bool TrySplitLasDefinition(string line, out string mnemonic, out string value) {
        mnemonic = string.Empty;
        value = string.Empty;

        int separatorIndex = line.IndexOf(':');
        string beforeColon = separatorIndex >= 0 ? line.Substring(0, separatorIndex) : line;

        int dotIndex = beforeColon.IndexOf('.');
        if (dotIndex <= 0) {
            return false;
        }

        mnemonic = NormalizeMnemonic(beforeColon.Substring(0, dotIndex));

        string restPart = beforeColon.Substring(dotIndex + 1).Trim();
        if (string.IsNullOrWhiteSpace(restPart)) {
            return !string.IsNullOrWhiteSpace(mnemonic);
        }

        // A word written directly after the dot is treated as the unit and the rest as the value;
        // with whitespace after the dot, or a single word, the whole text is taken as the value.
        var parts = restPart.Split((char[]?)null, 2, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        if (parts.Length == 2 && !char.IsWhiteSpace(beforeColon[dotIndex + 1])) {
            value = parts[1].Trim();
        } else {
            value = restPart;
        }

        return !string.IsNullOrWhiteSpace(mnemonic);
    }
    /// <summary>
    /// Removes surrounding spaces and dots, then uppercases, so " dept. " and "DEPT" give the same
    /// key.
    /// </summary>
    private static string NormalizeMnemonic(string value) => value.Trim().Trim('.').ToUpperInvariant();

    private static bool IsDepthCurve(LasCurveDefinition curve) => DepthMnemonics.Contains(curve.Mnemonic, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Invariant culture makes "." the decimal separator whatever the machine's culture.
    /// </summary>
    private static bool TryParseDouble(string value, out double parsed) => double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out parsed);

    /// <summary>
    /// MaxDepth stays null unless depth scanning found at least one readable row.
    /// </summary>
    private sealed record LasFileData(string WellName, IReadOnlyList<LasCurveDefinition> Curves, IReadOnlyList<WellLogSample> Rows, double? MaxDepth);
}

internal sealed record LasCurveDefinition(string Mnemonic, string Unit, string Description);

/// <summary>
/// Log is the normalized mnemonic used as key; Unit is the template's SI unit symbol, written onto
/// each sample because values are converted to it.
/// </summary>
internal sealed record LasImportMapping(string Log, string? Template, string? Unit, IUnitConverter? Converter);
