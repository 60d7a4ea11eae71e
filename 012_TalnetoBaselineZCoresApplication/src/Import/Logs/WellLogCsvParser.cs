/*
 * Turns a delimited text file into a flat list of well log samples. Each non-blank data row yields
 * one sample for every mapping marked for import. Parse first checks the command (the file exists,
 * at least one mapping is selected, a well source and a depth column are set). It then skips the
 * header and any "sep=" line, and prepares the number format and the SI unit converters once. Each
 * remaining line goes through the local ProcessLine, which splits the line, checks its width,
 * parses and converts depth, and emits the samples. Any bad row throws InvalidDataException with
 * its row number, so one bad line fails the whole parse.
 */
using System.Globalization;
using System.IO;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Cores.Application.Commands;
using Talneto.BaselineZ.Cores.Application.Domain;

namespace Talneto.BaselineZ.Cores.Application.Import.Logs;

internal sealed class WellLogCsvParser
{
    /// <summary>
    /// Used only to look up the depth template for converting depth values to SI.
    /// </summary>
    private readonly IUnitSystemService _unitSystem;

    public WellLogCsvParser(IUnitSystemService unitSystem)
    {
        _unitSystem = unitSystem;
    }

    public IReadOnlyList<WellLogSample> Parse(ImportCsvLogCommand command)
    {
        if (!File.Exists(command.File))
        {
            throw new FileNotFoundException("CSV file not found.", command.File);
        }

        // Converters are built once per mapping, not once per row. A mapping without both a
        // template and a unit gets a null converter, and its values pass through unconverted.
        var selectedMappings = command.Mappings
                                      .Where(x => x.Import)
                                      .Select(x => new
                                      {
                                          Mapping = x,
                                          Converter = x.Template is not null && x.Unit is not null
                                              ? x.Template.GetSiConverter(x.Unit!)
                                              : null
                                      })
                                      .ToList();

        if (selectedMappings.Count == 0)
        {
            throw new InvalidDataException("CSV import does not contain any selected log mappings.");
        }

        // A negative column index means "not set". When both a well column and a fixed well are
        // given, GetWellTarget uses the column.
        if (command.TargetWell is null && command.WellColumn < 0)
        {
            throw new InvalidDataException("CSV import does not define a well column or fixed well.");
        }

        if (command.DepthColumn < 0)
        {
            throw new InvalidDataException("CSV import does not define a depth column.");
        }

        using var sr = new StreamReader(command.File);

        // The "sep=" directive is only recognised when HasHeader is true. When it is skipped, the
        // line after it is taken as the header.
        if (command.HasHeader)
        {
            var header = sr.ReadLine();
            if (header?.StartsWith("sep=", StringComparison.OrdinalIgnoreCase) == true)
            {
                header = sr.ReadLine();
            }

            // A file holding only a "sep=" line or a blank first line is treated as empty.
            if (string.IsNullOrWhiteSpace(header))
            {
                throw new InvalidDataException("CSV file is empty.");
            }
        }
        else if (sr.EndOfStream)
        {
            throw new InvalidDataException("CSV file is empty.");
        }

        var delimiterChar = CsvHelper.ResolveDelimiter(command.Delimiter);

        // The invariant NumberFormat is read-only, so a writable clone is needed. For example,
        // DecimalSeparator "," makes "12,5" parse as 12.5.
        var decimalFormat = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
        decimalFormat.NumberDecimalSeparator = command.DecimalSeparator;

        var depthTemplate = _unitSystem.FindTemplate(WellKnownTemplates.Depth);
        // A null DepthUnit falls back to the template's display unit, so depths are then treated
        // as already in display units.
        var depthConverter = depthTemplate.GetSiConverter(command.DepthUnit ?? depthTemplate.DisplayUnit);

        var rows = new List<WellLogSample>();

        var requiredColumns = new[]
        {
            command.WellColumn,
            command.DepthColumn
        }.Concat(selectedMappings.Select(x => x.Mapping.ValueColumn));

        // Every row must have more fields than this index. With well column 0, depth column 1 and
        // value columns 3 and 5, a row needs at least 6 fields.
        var maxColumnIndex = requiredColumns.Max();

        // ProcessLine increments before it reports anything, so the first data line is row 2 with
        // a header and row 1 without. Blank lines still advance the count.
        var lineNumber = command.HasHeader
            ? 1
            : 0;

        while (!sr.EndOfStream)
        {
            ProcessLine(sr.ReadLine());
        }

        if (rows.Count == 0)
        {
            throw new InvalidDataException("CSV file does not contain any data rows.");
        }

        return rows;

        // Local function that reads and updates the surrounding lineNumber and rows, and reads the
        // converters and format prepared above.
        void ProcessLine(string? line)
        {
            lineNumber++;

            if (string.IsNullOrWhiteSpace(line))
            {
                return;
            }

            var fields = CsvHelper.ParseCsvLine(line!, delimiterChar);

            // A negative index yields an empty string instead of indexing the array. A mapping
            // with no value column therefore produces a blank value.
            string GetField(int index)
            {
                return index >= 0
                    ? fields[index].Trim()
                    : string.Empty;
            }

            WellLogTarget GetWellTarget()
            {
                if (command.WellColumn >= 0)
                {
                    return new WellLogTarget(null, GetField(command.WellColumn));
                }

                if (command.TargetWell is not null)
                {
                    return new WellLogTarget(command.TargetWell, string.Empty);
                }

                return new WellLogTarget(null, string.Empty);
            }

            // Checked before any field is read, so GetField never indexes past the end of the row.
            if (fields.Length <= maxColumnIndex)
            {
                throw new InvalidDataException($"CSV row {lineNumber} does not contain all required values.");
            }

            var well = GetWellTarget();
            var mdText = GetField(command.DepthColumn);

            if (!double.TryParse(
                    mdText,
                    NumberStyles.Float,
                    decimalFormat,
                    out var md))
            {
                throw new InvalidDataException(
                    $"CSV row {lineNumber} has an invalid md value '{mdText}'.");
            }

            // The sign is checked on the raw file value, before unit conversion.
            if (md < 0)
            {
                throw new InvalidDataException(
                    $"CSV row {lineNumber} has a negative md value '{mdText}'.");
            }

            if (depthConverter is not null)
            {
                md = depthConverter.Convert(md);
            }

            // Reached only after depth parsed, so a row with both a bad depth and an empty well
            // reports the depth error.
            if (well.WellId is null &&
                string.IsNullOrWhiteSpace(well.Uwi))
            {
                throw new InvalidDataException(
                    $"CSV row {lineNumber} contains an empty well value.");
            }

            foreach (var mapping in selectedMappings)
            {
                // The log name is checked while rows are processed, so a mapping without a name
                // fails on the first data row.
                var logName = mapping.Mapping.Log?.Trim();

                if (string.IsNullOrWhiteSpace(logName))
                {
                    throw new InvalidDataException(
                        $"CSV import contains a selected mapping without a log name at column {mapping.Mapping.ValueColumn}.");
                }

                var rawValue = GetField(mapping.Mapping.ValueColumn);

                // Discrete mappings keep the raw text, even when it looks numeric.
                if (mapping.Mapping.Discrete)
                {
                    rows.Add(new WellLogSample(
                        well,
                        logName,
                        (float)md,
                        null,
                        rawValue,
                        mapping.Mapping.Template?.Name,
                        mapping.Mapping.Template?.SiUnit.Symbol));

                    continue;
                }

                // Unlike depth, values also accept the invariant group separator, so "1,250"
                // parses as 1250 when the decimal separator is ".".
                if (double.TryParse(
                        rawValue,
                        NumberStyles.Float | NumberStyles.AllowThousands,
                        decimalFormat,
                        out var numeric))
                {
                    if (mapping.Converter is not null)
                    {
                        numeric = mapping.Converter.Convert(numeric);
                    }

                    rows.Add(new WellLogSample(
                        well,
                        logName,
                        (float)md,
                        (float)numeric,
                        null,
                        mapping.Mapping.Template?.Name,
                        mapping.Mapping.Template?.SiUnit.Symbol));

                    continue;
                }

                // Text from a numeric mapping that fails to parse is kept as a dictionary value.
                // An empty cell yields an empty string, which ImportLog ignores, so blank cells
                // become Undefined in a numeric log.
                rows.Add(new WellLogSample(
                    well,
                    logName,
                    (float)md,
                    null,
                    rawValue,
                    mapping.Mapping.Template?.Name,
                    mapping.Mapping.Template?.SiUnit.Symbol));
            }
        }
    }
}
