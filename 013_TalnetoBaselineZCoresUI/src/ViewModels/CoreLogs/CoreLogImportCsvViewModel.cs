/*
 * Drives a CSV core log import form. Once CanImport accepts a .csv path, any change to the path,
 * delimiter or decimal separator re-reads a preview of an existing file through CsvHelper. It then
 * guesses whether the first row is a header and rebuilds the column list and the log mappings.
 * ReconcileLogMappings picks the well and depth columns by header name and turns each other column
 * into a mapping whose Discrete flag comes from IsDiscrete. A change handler keeps the well source
 * to either a column or a fixed well, and CreateCommand packs the current choices into an import
 * command with placeholders replaced by null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Cores.Application.Commands;

namespace Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs
{
    public sealed class CoreLogImportCsvViewModel : DynamicBase, ICoreLogFileImportViewModel
    {
        /// <summary>
        /// First entry of every Headers list; its index -1 is the same "no column" value that
        /// WellColumn and DepthColumn use.
        /// </summary>
        public static CsvFileColumn NotSelected { get; } = new CsvFileColumn(-1, new[] { "Not selected", "", "", "" });
        /// <summary>
        /// First entry of Wells; a FixedWell equal to this instance means no fixed well, and
        /// CreateCommand sends null in its place.
        /// </summary>
        public static WellboreModel WellNotSelected { get; } = new WellboreModel { Name = "Not selected", Id = Guid.Empty.ToString() };

        /// <summary>
        /// Header names are compared case-insensitively, so a column titled "MD" or "Depth" becomes
        /// the depth column instead of a log mapping.
        /// </summary>
        private readonly string[] m_wellColNames = { "well", "borehole" };
        private readonly string[] m_depthColNames = { "depth", "md" };
        private readonly CoreLogImportCsvViewModelValidator m_validator = new CoreLogImportCsvViewModelValidator();

        private string m_coreLogFilePath;
        private string m_delimiter;
        private string m_decimalSeparator;
        private bool m_isLoaded;
        private bool m_csvHasHeader;
        private int m_wellColumn;
        private int m_depthColumn;
        private IUnitInfo m_depthUnit;
        private WellboreModel m_fixedWell;
        private List<CsvFileColumn> m_headers;
        private List<CoreLogImportMapping> m_logMappings;

        public CoreLogImportCsvViewModel(IModelQuery query, IUnitSystemService unitSystem)
        {
            // Holding only the placeholder makes the validator's Headers.Count > 1 rule fail until
            // a file has been previewed.
            m_headers = [NotSelected];
            m_logMappings = [];

            // Depth unit defaults to the display unit of the unit system depth template
            var depthTemplate = unitSystem.FindTemplate(WellKnownTemplates.Depth);
            DepthUnits = depthTemplate.Units;
            DepthUnit = depthTemplate.DisplayUnit;

            // WhenAnyValue emits once on subscription, but the File.Exists filter drops it while
            // CoreLogFilePath is still null, so nothing loads until CanImport sets a path.
            Delimiter = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            // Wells are de-duplicated by Id, with the placeholder kept in front.
            Wells = query.All<WellboreModel>(null)
                .DistinctBy(x => x.Id)
                .Prepend(WellNotSelected)
                .ToList();

            // Templates include the placeholder (sort then prepend)
            Templates = unitSystem.TemplatesDictionary
                .OrderBy(x => x.Name)
                .Prepend(CoreLogImportMapping.NotSelectedTemplate)
                .ToList();

            // A path that does not exist is filtered out, so the previous preview and mappings
            // stay as they were; IsLoaded drops to false before each reload.
            this.WhenAnyValue(x => x.CoreLogFilePath, x => x.Delimiter, x => x.DecimalSeparator)
                .Where(x => File.Exists(x.Item1))
                .Do(_ => IsLoaded = false)
                .Subscribe(x =>
                {
                    var csvFileHeadersPreview = CsvHelper.GetPreview(x.Item1, x.Item2, 3);

                    // The first row counts as a header only if every column's first sample is
                    // non-numeric; for example, with separator "," a first row of Well;MD;1,5
                    // gives false. Because IsLoaded is false at this point, the CsvHasHeader
                    // handler below skips, and only the reconcile at the end of this block runs.
                    CsvHasHeader = csvFileHeadersPreview.All(h =>
                        IsDiscrete(h.Samples.FirstOrDefault()));

                    Headers = csvFileHeadersPreview
                        .Prepend(NotSelected)
                        .ToList();

                    // An empty preview leaves IsLoaded false even though Headers was replaced.
                    IsLoaded = csvFileHeadersPreview.Count > 0;

                    ReconcileLogMappings();
                });

            // Covers a user toggling the header flag after a load; the IsLoaded guard keeps it
            // from running before the first preview or during a reload.
            this.WhenAnyValue(x => x.CsvHasHeader)
                .Where(_ => IsLoaded)
                .Subscribe(_ => ReconcileLogMappings());

            // Mutual exclusivity: choosing a per-row well column clears the
            // fixed well; choosing a fixed well clears the well column.
            this.Changed().Subscribe(x =>
            {
                // The reconcile's own reset to -1 does not clear the fixed well; only a real
                // column does. Setting FixedWell to the placeholder re-enters this handler but
                // fails the second test, so the two setters do not loop.
                if (x.PropertyName == nameof(WellColumn) && WellColumn != -1)
                {
                    FixedWell = WellNotSelected;
                }

                if (x.PropertyName == nameof(FixedWell) && FixedWell != WellNotSelected)
                {
                    WellColumn = -1;
                }
            });
        }

        /// <summary>
        /// Only CanImport assigns the path, which starts the preview pipeline.
        /// </summary>
        public string CoreLogFilePath { get => m_coreLogFilePath; private set => RaiseAndSetIfChanged(ref m_coreLogFilePath, value, nameof(CoreLogFilePath)); }

        public string Delimiter { get => m_delimiter; set => RaiseAndSetIfChanged(ref m_delimiter, value, nameof(Delimiter)); }

        public string DecimalSeparator { get => m_decimalSeparator; set => RaiseAndSetIfChanged(ref m_decimalSeparator, value, nameof(DecimalSeparator)); }

        public bool IsLoaded { get => m_isLoaded; private set => RaiseAndSetIfChanged(ref m_isLoaded, value, nameof(IsLoaded)); }

        public bool CsvHasHeader { get => m_csvHasHeader; set => RaiseAndSetIfChanged(ref m_csvHasHeader, value, nameof(CsvHasHeader)); }

        public int WellColumn { get => m_wellColumn; set => RaiseAndSetIfChanged(ref m_wellColumn, value, nameof(WellColumn)); }

        public int DepthColumn { get => m_depthColumn; set => RaiseAndSetIfChanged(ref m_depthColumn, value, nameof(DepthColumn)); }

        public IUnitInfo DepthUnit { get => m_depthUnit; set => RaiseAndSetIfChanged(ref m_depthUnit, value, nameof(DepthUnit)); }

        public WellboreModel FixedWell { get => m_fixedWell; set => RaiseAndSetIfChanged(ref m_fixedWell, value, nameof(FixedWell)); }

        public List<WellboreModel> Wells { get; }

        /// <summary>
        /// Unit system templates available for log mapping, with the placeholder as the first entry.
        /// </summary>
        public List<IPropertyTemplate> Templates { get; }

        public IReadOnlyList<IUnitInfo> DepthUnits { get; }

        public List<CsvFileColumn> Headers { get => m_headers; private set => RaiseAndSetIfChanged(ref m_headers, value, nameof(Headers)); }

        public List<CoreLogImportMapping> LogMappings { get => m_logMappings; private set => RaiseAndSetIfChanged(ref m_logMappings, value, nameof(LogMappings)); }

        /// <inheritdoc />
        public bool CanImport(string file)
        {
            // The check is case-insensitive, so "core.CSV" is accepted; any other extension clears
            // the path and returns false.
            if (string.Equals(Path.GetExtension(file), ".csv", StringComparison.OrdinalIgnoreCase))
            {
                CoreLogFilePath = file;
                return true;
            }

            CoreLogFilePath = null;
            return false;
        }

        /// <inheritdoc />
        public ICommand CreateCommand()
        {
            // Template and unit are sent only when a real template is selected; otherwise both are
            // null, even if a unit was picked.
            return new ImportCsvLogCommand(
                CoreLogFilePath,
                Delimiter,
                DecimalSeparator,
                CsvHasHeader,
                WellColumn,
                FixedWell == WellNotSelected ? null : FixedWell,
                DepthColumn,
                DepthUnit,
                LogMappings.Select(x => new ImportCsvLogCommand.LogMapping(
                    x.ValueColumn, x.Log, x.Import, x.Discrete,
                    CoreLogImportMapping.IsTemplateSelected(x.Template) ? x.Template : null,
                    CoreLogImportMapping.IsTemplateSelected(x.Template) ? x.Unit : null))
                .ToList());
        }

        public Task<ValidationResult> ValidateAsync()
        {
            return m_validator.ValidateAsync(this);
        }

        private void ReconcileLogMappings()
        {
            // Every reload rebuilds mappings from scratch, so earlier Import, Discrete and
            // template choices are lost and the guessed well and depth columns are reset to -1.
            // A new list is set, so that the view sees the change.
            var mappings = new List<CoreLogImportMapping>();

            // Reset before scanning so that a file without matching names leaves no stale column
            // from an earlier file; if several columns match, the last one wins.
            WellColumn = -1;
            DepthColumn = -1;

            foreach (var header in Headers.Where(x => x != NotSelected))
            {
                // Without a header every log name is empty, so no column can match, well and depth
                // stay -1, and every column becomes a mapping.
                var log = CsvHasHeader ? header.Samples.FirstOrDefault() : string.Empty;
                if (m_wellColNames.Any(c => string.Equals(c, log, StringComparison.OrdinalIgnoreCase)))
                {
                    WellColumn = header.Index;
                }
                else if (m_depthColNames.Any(c => string.Equals(c, log, StringComparison.OrdinalIgnoreCase)))
                {
                    DepthColumn = header.Index;
                }
                else
                {
                    var mapping = new CoreLogImportMapping
                    {
                        Import = false,
                        Log = log,
                        ValueColumn = header.Index,
                        Discrete = IsDiscrete(header.Samples.ElementAtOrDefault(1))
                    };

                    mappings.Add(mapping);
                }
            }

            LogMappings = mappings;
        }

        /// <summary>
        /// Empty, whitespace or null text counts as discrete.
        /// </summary>
        public bool IsDiscrete(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return true;
            }

            // Cloned from the invariant culture so that changing the separator never alters the
            // shared format; for example "1,5" is numeric when the separator is "," and discrete
            // when it is ".". A cleared separator, which the format refuses, keeps the invariant
            // "." until one is typed; the validator still requires one.
            var numberFormat = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            if (!string.IsNullOrEmpty(DecimalSeparator))
            {
                numberFormat.NumberDecimalSeparator = DecimalSeparator;
            }

            // If the sample parses as a number under the edited decimal separator the
            // column is continuous; anything else is a discrete category.
            return !double.TryParse(text, NumberStyles.Float, numberFormat, out _);
        }
    }
}
