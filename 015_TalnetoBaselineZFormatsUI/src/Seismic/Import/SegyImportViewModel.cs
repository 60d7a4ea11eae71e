/*
 * Drives a SEG-Y import dialog: the person picks files and reading options, and the first file is
 * scanned in the background to preview its headers and survey geometry. Changes to options that
 * affect reading are throttled and sent to ScanAsync through the command bus. Every other property
 * change reruns Update, which rebuilds the summaries, the message and whether import is allowed
 * from the latest preview. m_scan and m_scanned make sure only the newest scan writes results, and
 * that a scan is skipped when nothing it depends on has changed. ImportAsync then imports the
 * files one after another with one snapshot of the settings.
 */
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Formats.Application.Seismic.Commands;
using Talneto.BaselineZ.Formats.Application.Seismic.Segy;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Talneto.BaselineZ.Formats.UI.Seismic.Import;

public sealed class SegyImportViewModel : WorkflowViewModel
{
    /// <summary>
    /// These strings are both the text shown in the preset list and the keys the Settings switch
    /// matches, so renaming one changes both.
    /// </summary>
    public const string AutoHeaders = "Auto-detect";
    public const string CustomHeaders = "Custom";

    /// <summary>
    /// A change to any of these starts a new preview scan. Domain, interval, velocity and template
    /// are left out because they only feed the vertical description, which Update recomputes
    /// without rescanning.
    /// </summary>
    private static readonly string[] ScanProperties =
    [
        nameof(Files), nameof(ByteOrder), nameof(SampleFormat), nameof(HeaderPreset), nameof(InLineByte),
        nameof(CrossLineByte), nameof(XByte), nameof(YByte), nameof(OverrideScalar), nameof(CoordinateScalar),
        nameof(XyUnit)
    ];

    /// <summary>
    /// Update writes these properties. They are excluded from the Update trigger so that its own
    /// assignments do not call Update again from inside itself.
    /// </summary>
    private static readonly string[] DerivedProperties =
    [
        nameof(Preview), nameof(FileError), nameof(IsScanning), nameof(ScanProgress), nameof(FileSummary),
        nameof(SurveySummary), nameof(VerticalSummary), nameof(VerticalError), nameof(CanImport), nameof(IsBusy),
        nameof(ImportProgress), nameof(Message), nameof(VerticalUnit), nameof(DepthUnitSymbol),
        nameof(IsCustomHeaders), nameof(CanConvert), nameof(IsLinearVelocity), nameof(FilesText), nameof(IsSingleFile),
        nameof(Title), nameof(Result), nameof(CanExecute), nameof(HasErrors), nameof(HasProblem),
        nameof(TextualHeader)
    ];

    /// <summary>
    /// Holds the token source of the scan in progress. ScanAsync also compares against it to
    /// recognise that a newer scan has taken over.
    /// </summary>
    private CancellationTokenSource? m_scan;

    private CancellationTokenSource? m_import;

    /// <summary>
    /// Holds the path and settings of the last scan started. It is set before the await, so a
    /// repeat trigger during the scan returns early. It is cleared on failure, so the same inputs
    /// can be tried again.
    /// </summary>
    private (string, SegyImportSettings)? m_scanned;

    public SegyImportViewModel(ICommandBus bus)
    {
        Title = "Import SEG-Y";
        Browse = Command.Create(BrowseForFiles);

        // The 400 ms throttle turns a burst of edits into one scan. Results are observed on the
        // main thread because the scan sets bound properties.
        this.Changed()
            .Where(x => ScanProperties.Contains(x.PropertyName))
            .Throttle(TimeSpan.FromMilliseconds(400))
            .ObserveOn(BzApp.MainThreadScheduler)
            .TakeUntil(Close)
            .Subscribe(async _ => await ScanAsync(bus));

        // Any input change, including the byte fields ShowBytes fills in, recomputes the summaries
        // against the current preview.
        this.Changed()
            .Where(x => !DerivedProperties.Contains(x.PropertyName))
            .TakeUntil(Close)
            .Subscribe(_ => Update());

        // Choosing a named preset copies its four byte positions into the editable fields.
        // "Auto-detect" and "Custom" match no candidate, so the fields keep their values. Those
        // byte changes in turn trigger a rescan.
        this.Changed(x => x.HeaderPreset).TakeUntil(Close).Subscribe(x =>
        {
            var preset = SegyHeaderMap.Candidates.FirstOrDefault(c => c.Name == x);

            if (preset is not null)
            {
                ShowBytes(preset);
            }
        });

        Close.Subscribe(_ =>
        {
            m_scan?.Cancel();
            m_import?.Cancel();
        });

        // The import command is enabled exactly when Update has set CanImport.
        CanExecute = this.WhenAnyValue(x => x.CanImport);
        ExecuteAsync = async () => await ImportAsync(bus);
    }

    public ICommand<Unit, Unit> Browse
    {
        get;
    }

    public static IReadOnlyList<Choice<SegyByteOrder>> ByteOrders
    {
        get;
    } =
    [
        new(SegyByteOrder.Auto, AutoHeaders),
        new(SegyByteOrder.BigEndian, "Big-endian (standard)"),
        new(SegyByteOrder.LittleEndian, "Little-endian")
    ];

    /// <summary>
    /// The null entry leaves the sample format to the binary header. Settings passes this Value
    /// straight through.
    /// </summary>
    public static IReadOnlyList<Choice<SegySampleFormat?>> SampleFormats
    {
        get;
    } =
    [
        new(null, "From binary header"),
        new(SegySampleFormat.IbmFloat32, "4-byte IBM floating point"),
        new(SegySampleFormat.IeeeFloat32, "4-byte IEEE floating point"),
        new(SegySampleFormat.Int32, "4-byte integer"),
        new(SegySampleFormat.Int16, "2-byte integer"),
        new(SegySampleFormat.Int8, "1-byte integer")
    ];

    /// <summary>
    /// Builds "Auto-detect", then every candidate map name in order, then "Custom". The Settings
    /// switch relies on this set of names.
    /// </summary>
    public static IReadOnlyList<string> HeaderPresets
    {
        get;
    } = new List<string> { AutoHeaders }
        .Concat(SegyHeaderMap.Candidates.Select(x => x.Name))
        .Concat([CustomHeaders])
        .ToArray();

    public static IReadOnlyList<Choice<SegyLengthUnit>> LengthUnits
    {
        get;
    } =
    [
        new(SegyLengthUnit.Metre, "m"),
        new(SegyLengthUnit.Foot, "ft"),
        new(SegyLengthUnit.UsSurveyFoot, "ft (US survey)")
    ];

    public static IReadOnlyList<Choice<SegyDomain>> Domains
    {
        get;
    } =
    [
        new(SegyDomain.Time, "Time (two-way)"),
        new(SegyDomain.Depth, "Depth")
    ];

    public static IReadOnlyList<Choice<SegyDepthConversion>> DepthConversions
    {
        get;
    } =
    [
        new(SegyDepthConversion.ConstantVelocity, "Constant velocity"),
        new(SegyDepthConversion.LinearVelocity, "Linear velocity, V = V0 + k·Z")
    ];

    public static IReadOnlyList<string> Templates => SegyImportSettings.Templates;

    public IReadOnlyList<string> Files
    {
        get;
        set
        {
            // An assignment that does not change the list raises nothing and leaves Name alone.
            if (!RaiseAndSetIfChanged(ref field, value))
            {
                return;
            }

            OnPropertyChanged(nameof(FilesText));
            OnPropertyChanged(nameof(IsSingleFile));
            // Only a single file gets a default name, taken from its file name without the
            // extension, for example "survey.sgy" gives "survey". Choosing several files clears
            // Name, and ImportAsync then passes no name.
            Name = value.Count == 1 ? Path.GetFileNameWithoutExtension(value[0]) : string.Empty;
        }
    } = [];

    public bool IsSingleFile => Files.Count == 1;

    public string Name
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = string.Empty;

    /// <summary>Display text for the selected files — one path, or how many were chosen and their names.</summary>
    public string FilesText
    {
        get
        {
            // With two files this gives, for example, "2 files: a.sgy, b.sgy". With one file it
            // shows the full path.
            string text = Files.Count switch
            {
                0 => string.Empty,
                1 => Files[0],
                _ => $"{Files.Count} files: {string.Join(", ", Files.Select(Path.GetFileName))}"
            };

            return text;
        }
    }

    public SegyByteOrder ByteOrder
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = SegyByteOrder.Auto;

    public Choice<SegySampleFormat?> SampleFormat
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = SampleFormats[0];

    public string HeaderPreset
    {
        get;
        set
        {
            if (RaiseAndSetIfChanged(ref field, value))
            {
                OnPropertyChanged(nameof(IsCustomHeaders));
            }
        }
    } = AutoHeaders;

    public bool IsCustomHeaders => HeaderPreset == CustomHeaders;

    /// <summary>
    /// The byte fields start from the first candidate map until a preset or a scan overwrites them.
    /// </summary>
    public int InLineByte
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = SegyHeaderMap.Candidates[0].InLine;

    public int CrossLineByte
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = SegyHeaderMap.Candidates[0].CrossLine;

    public int XByte
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = SegyHeaderMap.Candidates[0].X;

    public int YByte
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = SegyHeaderMap.Candidates[0].Y;

    public bool OverrideScalar
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    }

    /// <summary>
    /// Starts at 1 and is replaced by the file's value after each scan, unless OverrideScalar is
    /// set.
    /// </summary>
    public double CoordinateScalar
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = 1;

    public SegyLengthUnit XyUnit
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = SegyLengthUnit.Metre;

    public SegyDomain Domain
    {
        get;
        set
        {
            if (!RaiseAndSetIfChanged(ref field, value))
            {
                return;
            }

            OnPropertyChanged(nameof(VerticalUnit));
            OnPropertyChanged(nameof(CanConvert));
        }
    } = SegyDomain.Time;

    public SegyLengthUnit DepthUnit
    {
        get;
        set
        {
            if (!RaiseAndSetIfChanged(ref field, value))
            {
                return;
            }

            OnPropertyChanged(nameof(VerticalUnit));
            OnPropertyChanged(nameof(DepthUnitSymbol));
        }
    } = SegyLengthUnit.Metre;

    /// <summary>
    /// Time is shown in milliseconds. Depth shows "m" for metres, and "ft" for both foot units.
    /// </summary>
    public string VerticalUnit => Domain == SegyDomain.Time ? "ms" : DepthUnitSymbol;

    public string DepthUnitSymbol => DepthUnit == SegyLengthUnit.Metre ? "m" : "ft";

    public bool OverrideInterval
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    }

    public double SampleInterval
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    }

    public bool OverrideFirstSample
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    }

    public double FirstSample
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    }

    public double VerticalShift
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    }

    public SegyDepthConversion DepthConversion
    {
        get;
        set
        {
            if (RaiseAndSetIfChanged(ref field, value))
            {
                OnPropertyChanged(nameof(IsLinearVelocity));
            }
        }
    } = SegyDepthConversion.ConstantVelocity;

    /// <summary>
    /// Depth conversion options apply only to time-domain input.
    /// </summary>
    public bool CanConvert => Domain == SegyDomain.Time;

    public bool IsLinearVelocity => DepthConversion == SegyDepthConversion.LinearVelocity;

    public double Velocity
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = 2000;

    public double VelocityGradient
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = 0.5;

    public double DatumDepth
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    }

    public string Template
    {
        get;
        set => RaiseAndSetIfChanged(ref field, value);
    } = SegyImportSettings.Templates[0];

    public SegyPreview? Preview
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    public string? FileError
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    public bool IsScanning
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    public double ScanProgress
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    public string? FileSummary
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    public string? SurveySummary
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    public string? VerticalSummary
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    public string? VerticalError
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    public bool CanImport
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    /// <summary>A choice the file cannot answer, as opposed to one still waiting for a file.</summary>
    public bool HasProblem
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    /// <summary>The file's textual header, split into its eighty-character cards.</summary>
    public string? TextualHeader
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    public bool IsBusy
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    public double ImportProgress
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    public string? Message
    {
        get;
        private set => RaiseAndSetIfChanged(ref field, value);
    }

    /// <summary>
    /// A new settings object is built on each read. Each option that is not overridden becomes
    /// null, so the reader takes that value from the file. For HeaderMap, "Auto-detect" gives null,
    /// "Custom" builds a map from the four byte fields, and any other name is looked up among the
    /// candidates.
    /// </summary>
    public SegyImportSettings Settings
    {
        get
        {
            var settings = new SegyImportSettings
            {
                ByteOrder = ByteOrder,
                SampleFormat = SampleFormat.Value,
                HeaderMap = HeaderPreset switch
                {
                    AutoHeaders => null,
                    CustomHeaders =>
                        new SegyHeaderMap(CustomHeaders, InLineByte, CrossLineByte, XByte, YByte),

                    _ => SegyHeaderMap.Candidates.First(x => x.Name == HeaderPreset)
                },
                CoordinateScalar = OverrideScalar ? CoordinateScalar : null,
                XyUnit = XyUnit,
                Domain = Domain,
                DepthUnit = DepthUnit,
                SampleInterval = OverrideInterval ? SampleInterval : null,
                FirstSample = OverrideFirstSample ? FirstSample : null,
                VerticalShift = VerticalShift,
                DepthConversion = DepthConversion,
                Velocity = Velocity,
                VelocityGradient = VelocityGradient,
                DatumDepth = DatumDepth,
                Template = Template
            };

            return settings;
        }
    }

    /// <summary>
    /// Multiple selection is allowed. If the dialog is cancelled, Files keeps its previous list.
    /// </summary>
    private void BrowseForFiles()
    {
        var dialog = new Microsoft.Win32.OpenFileDialog
        {
            Title = "Select SEG-Y files",
            Filter = SelectSegyCommand.FileFilter,
            Multiselect = true,
            CheckFileExists = true
        };

        if (dialog.ShowDialog() is true)
        {
            Files = dialog.FileNames;
        }
    }

    /// <summary>
    /// Only the first file is scanned. Its preview stands for every file and is later passed to
    /// each import.
    /// </summary>
    private async Task ScanAsync(ICommandBus bus)
    {
        string path;
        SegyImportSettings settings;

        if (Files.Count == 0)
        {
            return;
        }

        path = Files[0];
        settings = Settings;

        // Skips the scan when the same path was last scanned with settings that ScansAs treats as
        // equivalent.
        if (m_scanned is var (previous, settingsOfThat) && previous == path && settingsOfThat.ScansAs(settings))
        {
            return;
        }

        m_scan?.Cancel();
        // This source is disposed when the method ends. By then m_scan either no longer refers to
        // it or has been set to null.
        using var cts = new CancellationTokenSource();

        m_scan = cts;
        m_scanned = (path, settings);

        IsScanning = true;
        ScanProgress = 0;
        Update();

        // Progress from a scan that a newer one has replaced is dropped, so the bar follows only
        // the current scan.
        var progress = new Progress<double>(x =>
        {
            if (m_scan == cts)
            {
                ScanProgress = x;
            }
        });

        var scanned = await bus.SendAsync(new PreviewSegyCommand(path, settings, progress, cts.Token));

        // A newer scan has taken over, so this result is stale and must not overwrite its state.
        if (m_scan != cts)
        {
            return;
        }

        m_scan = null;
        IsScanning = false;

        if (scanned.TryGetValue(out var preview))
        {
            Preview = preview;
            FileError = null;

            // The bytes that were found become the bytes proposed, but only where they were
            // proposed. An override the person has chosen is left alone.
            ShowHeaderValues(preview);
        }
        else
        {
            // FileError carries the scan's failure message, which Update shows ahead of other
            // errors.
            Preview = null;
            FileError = scanned.Inner!.Message;
            m_scanned = null;
        }

        Update();
    }

    /// <summary>
    /// Copies values read from the file into the option fields that are not overridden. Setting the
    /// byte fields raises change notifications that reach ScanAsync again, where the m_scanned
    /// check decides whether to scan again.
    /// </summary>
    private void ShowHeaderValues(SegyPreview preview)
    {
        if (HeaderPreset == AutoHeaders && preview.Geometry is { } geometry)
        {
            ShowBytes(geometry.Map);
        }

        if (!OverrideScalar)
        {
            // A negative header scalar means "divide by", so -100 becomes 0.01. Zero, or no scalar
            // entry at all, becomes 1. A positive value such as 10 is used as it is.
            var scalar = preview.TraceHeader.FirstOrDefault(x => x.Position == SegyHeaderMap.CoordinateScalar)?.First ?? 0;

            CoordinateScalar = scalar switch
            {
                < 0 => -1d / scalar,
                0 => 1,
                _ => scalar
            };
        }

        if (!OverrideInterval)
        {
            // The header interval is in microseconds, so 4000 µs is shown as 4.
            SampleInterval = preview.SampleIntervalMicroseconds / 1000d;
        }

        if (!OverrideFirstSample)
        {
            // The first sample comes from the delay entry of the trace header, or 0 when that
            // entry is absent.
            FirstSample = preview.TraceHeader.FirstOrDefault(x => x.Position == SegyHeaderMap.Delay)?.First ?? 0;
        }
    }

    private void ShowBytes(SegyHeaderMap map)
    {
        InLineByte = map.InLine;
        CrossLineByte = map.CrossLine;
        XByte = map.X;
        YByte = map.Y;
    }

    /// <summary>
    /// Recomputes every summary from the current preview and settings. It is called after each
    /// input change and at each step of scanning and importing.
    /// </summary>
    private void Update()
    {
        var preview = Preview;
        FileSummary = preview is null ? null : DescribeFile(preview);
        TextualHeader = preview is null ? null : Cards(preview.TextualHeader);
        SurveySummary = preview?.Geometry is { } survey ? DescribeSurvey(survey) : preview?.GeometryError;
        VerticalSummary = null;
        VerticalError = null;

        if (preview?.Geometry is { } geometry)
        {
            try
            {
                // SegyVertical.Create reports settings it cannot apply by throwing
                // ArgumentException. That message becomes VerticalError, which blocks import.
                VerticalSummary = DescribeVertical(SegyVertical.Create(geometry, Settings), Settings);
            }
            catch (ArgumentException x)
            {
                VerticalError = x.Message;
            }
        }

        // Import needs an idle dialog, a detected geometry and valid vertical settings.
        CanImport = !IsScanning && !IsBusy && preview?.Geometry is not null && VerticalError is null;
        // While importing, the current progress message is kept. Otherwise it is the first of: a
        // prompt for files, a scanning notice, or the file, geometry or vertical error. It is null
        // when nothing is wrong.
        Message = IsBusy ? Message : Files.Count == 0
            ? "Select the SEG-Y files to import."
            : IsScanning
                ? $"Scanning the trace headers of '{Path.GetFileName(Files[0])}'..."
                : FileError ?? preview?.GeometryError ?? VerticalError;

        // Separates a real problem from the plain prompts. It is true only when idle, files are
        // chosen, import is blocked and there is a message to show.
        HasProblem = !IsBusy && !IsScanning && !CanImport && Files.Count > 0 && Message is not null;
    }

    /// <summary>
    /// Imports the files one at a time with a single settings snapshot, collecting the failures
    /// instead of stopping at the first one. Cancellation returns at once, and the finally block
    /// always resets the busy state and reruns Update.
    /// </summary>
    private async Task<Result> ImportAsync(ICommandBus bus)
    {
        using var cts = new CancellationTokenSource();

        m_import = cts;
        IsBusy = true;
        Update();

        var settings = Settings;
        var failures = new List<string>();

        try
        {
            for (var index = 0; index < Files.Count; index++)
            {
                var path = Files[index];
                var name = Path.GetFileName(path);

                Message = Files.Count == 1 ? $"Reading '{name}'..." : $"Reading '{name}' ({index + 1} of {Files.Count})...";

                // The for-loop variable is shared across iterations, so the progress callback
                // needs this copy to keep this file's position.
                var done = index;

                var progress = new Progress<double>(x =>
                {
                    // Reports arriving after the finally block has cleared IsBusy are ignored, so
                    // progress does not reappear.
                    if (IsBusy)
                    {
                        // Maps file progress onto the whole batch. For three files, halfway
                        // through the second gives (1 + 0.5) / 3 = 0.5.
                        ImportProgress = (done + x) / Files.Count;
                    }
                });

                var result = await bus.SendAsync(new ImportSegyCommand(path, settings, Preview, Files.Count == 1 ? Name : null, progress, cts.Token));

                if (cts.IsCancellationRequested)
                {
                    return Result.Cancelled;
                }

                if (result.Failed)
                {
                    // With a single file the message stands alone. With several files it is
                    // prefixed with the file name. Failures are joined with a blank line between
                    // them.
                    failures.Add(Files.Count == 1 ? result.Message! : $"{name}: {result.Message}");
                }
            }
        }
        finally
        {
            m_import = null;
            IsBusy = false;
            ImportProgress = 0;
            Message = null;
            Update();
        }

        return failures.Count == 0
            ? Result.Success
            : Result.Error(string.Join($"{Environment.NewLine}{Environment.NewLine}", failures));
    }

    /// <summary>
    /// Splits the header into lines of 80 characters. (length + 79) / 80 rounds up, so a
    /// 3200-character header gives 40 lines and a 90-character one gives 2, the second holding 10
    /// characters. Trailing NULs and spaces are trimmed from each line.
    /// </summary>
    private static string Cards(string header)
    {
        return string.Join(Environment.NewLine,
            Enumerable.Range(0, (header.Length + 79) / 80)
                .Select(x => header.Substring(x * 80, Math.Min(80, header.Length - (x * 80))).TrimEnd('\0', ' ')));
    }

    private static string DescribeFile(SegyPreview p)
    {
        // Uses the label from SampleFormats, or the enum name when the format is not listed.
        var name = SampleFormats.FirstOrDefault(x => x.Value == p.Format)?.Name ?? p.Format.ToString();

        // When the format in use differs from the code in the binary header, that code is shown
        // alongside it.
        var disputed = (int)p.Format == p.HeaderFormatCode
            ? string.Empty
            : $" (the header says {p.HeaderFormatCode})";

        return $"{name}{disputed}, {(p.BigEndian ? "big" : "little")}-endian · revision {p.Revision}" +
               (p.ExtendedHeaders > 0 ? $", {p.ExtendedHeaders} extended headers" : string.Empty) +
               $" · {p.TraceCount:N0} traces of {p.SamplesPerTrace:N0} samples at {p.SampleIntervalMicroseconds:N0} µs";
    }

    private static string DescribeSurvey(SegyGeometry g)
    {
        // The angle of the PerCrossLine vector measured from +Y toward +X, shifted into 0–360. For
        // example, (1, 0) gives 90.
        var azimuth = (Math.Atan2(g.PerCrossLine.Item1, g.PerCrossLine.Item2) * 180 / Math.PI + 360) % 360;
        // The multiplication is done in long so that large surveys cannot overflow int.
        var expected = (long)g.InLines * g.CrossLines;

        // The last line number is first + (count − 1) × step. For example, 50 inlines starting at
        // 100 with step 2 end at 198.
        return $"Inlines {g.InLineFirst}–{g.InLineFirst + ((g.InLines - 1) * g.InLineStep)} (step {g.InLineStep}), " +
               $"crosslines {g.CrossLineFirst}–{g.CrossLineFirst + ((g.CrossLines - 1) * g.CrossLineStep)} (step {g.CrossLineStep})" +
               $"{Environment.NewLine}{g.PresentTraces:N0} of {expected:N0} traces present · bins {g.InLineSpacing:F2} × {g.CrossLineSpacing:F2} m · " +
               $"inline azimuth {azimuth:F2}°{Environment.NewLine}Origin {g.Origin.Item1:F2}, {g.Origin.Item2:F2} · {g.Map.Name}: lines at bytes {g.Map.InLine} and {g.Map.CrossLine}, " +
               $"coordinates at {g.Map.X} and {g.Map.Y}";
    }

    private static string DescribeVertical(SegyVertical v, SegyImportSettings settings)
    {
        // The last sample is first + (samples − 1) × interval. For example, 1001 samples at 4
        // starting at 0 end at 4000.
        var last = v.First + ((v.Samples - 1) * v.Interval);

        // Depth input gets no suffix. Time input is described as stretched when SegyVertical has
        // no Source, and as resampled when it has one.
        var conversion = settings.Domain == SegyDomain.Depth ? string.Empty
            : v.Source is null ? ", stretched from time" : ", resampled from time";

        return $"Published in depth: {v.First:0.##} to {last:0.##} m, every {v.Interval:0.###} m ({v.Samples:N0} samples){conversion}";
    }
}
