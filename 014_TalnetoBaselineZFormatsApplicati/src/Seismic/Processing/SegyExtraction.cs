/*
 * Turns the simplifier's selection of a SEG-Y volume into a bricked voxel file plus the metadata
 * that describes it. Execute works out the grid orientation and builds the brick geometry. For an
 * integral storage type it first runs ScanRange over the selection to get the scaling, with that
 * scan taking half of the progress. It then opens one TraceSource per parallel reader and hands
 * them to VoxelBrickWriter through Write. When writing ends or fails it disposes the readers, then
 * merges the minimum and maximum that each reader recorded into the stored range.
 */
using System.Numerics;
using Talneto.BaselineZ.Client.Application.Processing.Voxels;
using Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;
using Talneto.BaselineZ.Formats.Application.Seismic.Segy;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Processing;

internal sealed class SegyExtraction
{
    private readonly SegyVolume _volume;
    private readonly ISeismicVolumeSimplifier _simplifier;

    public SegyExtraction(SegyVolume volume, ISeismicVolumeSimplifier simplifier)
    {
        _volume = volume;
        _simplifier = simplifier;
    }

    public const double DomainFactor = 1d;

    /// <summary>
    /// Bounds the number of file handles kept open while bricks are read in parallel.
    /// </summary>
    private const int MaxReaders = 8;

    /// <summary>
    /// Describes the whole volume with 1-based start indices of 1, which is why later code
    /// subtracts 1 from every simplifier Start value.
    /// </summary>
    public static SeismicSimplifierData SimplifierData(SegyVolume volume)
    {
        var g = volume.Geometry;
        var v = volume.Vertical;

        return new SeismicSimplifierData(
            volume.Name, new SeismicIndex3D(1, 1, 1),
            new SeismicIndex3D(g.CrossLines, g.InLines, v.Samples),
            new SeismicLength(g.CrossLineSpacing, g.InLineSpacing, v.Interval),
            DomainFactor, DataType.Float);
    }

    public SeismicCubeExtractResult Execute(
        int edgeLength,
        IProgress<double>? progress = null,
        CancellationToken token = default)
    {
        var g = _volume.Geometry;
        var perCrossLine = g.PerCrossLine;
        var perInLine = g.PerInLine;

        // Sign of the 2D cross product of the step vectors: perCrossLine (1,0) with perInLine
        // (0,1) gives 1, not inverted, and swapping them gives -1, inverted. It must be set before
        // the geometry below reads IsInverted.
        _simplifier.SetIsInverted(perCrossLine.Item1 * perInLine.Item2 -
            perCrossLine.Item2 * perInLine.Item1 < 0);

        var geometry = new VoxelBrickGeometry(
            _simplifier.StepsCrossLine, _simplifier.StepsInLine, _simplifier.StepsTrace,
            _simplifier.StartCrossLine, _simplifier.StartInLine, _simplifier.StartTrace,
            _simplifier.UpscaleCrossLine, _simplifier.UpscaleInLine, _simplifier.UpscaleTrace,
            _simplifier.IsInverted, edgeLength, _volume.Vertical.Samples);

        long bricks = (long)geometry.BricksX * geometry.BricksY;
        // Reader count is capped by the brick count, ProcessorCount - 1 and MaxReaders, but is
        // never below 1. With 16 cores and 4 bricks it is 4, and on a single core 0 is lifted to
        // 1.
        int count = (int)Math.Max(1, Math.Min(bricks, Math.Min(Environment.ProcessorCount - 1, MaxReaders)));

        DataType format = StorageFormat(_simplifier.StorageTypeConvert);

        // The 1-based inclusive trace range becomes the 0-based inclusive sample range that
        // TraceSource uses when it records minimum and maximum.
        var first = _simplifier.StartTrace - 1;
        var last = _simplifier.EndTrace - 1;

        SampleScaling? scaling = null;
        IProgress<double>? writeProgress = progress;

        // Integral formats need the value range before any sample is converted, so a separate scan
        // takes the first half of progress and writing takes the second half.
        if (format != DataType.Float)
        {
            scaling = ScanRange(
                progress is null ? null : new Part(progress, 0, 0.5),
                token);

            writeProgress = progress is null ? null : new Part(progress, 0.5, 0.5);
        }

        // Each source opens its own file and keeps its own minimum and maximum, so parallel
        // readers share no state.
        var sources = Enumerable.Range(0, count)
            .Select(_ => new TraceSource(_volume, first, last))
            .ToList();

        string path;

        try
        {
            path = format switch
            {
                DataType.SByte => Write(geometry, sources, s => scaling!.ToSByte(s), writeProgress, token),
                DataType.Short => Write(geometry, sources, s => scaling!.ToShort(s), writeProgress, token),
                DataType.Int => Write(geometry, sources, s => scaling!.ToInt(s), writeProgress, token),
                _ => Write(geometry, sources, s => s, writeProgress, token)
            };
        }
        finally
        {
            // Runs even on failure or cancellation. The Minimum and Maximum read below are plain
            // properties and stay readable after disposal.
            foreach (var source in sources)
            {
                source.Dispose();
            }
        }

        var minimum = sources.Min(x => x.Minimum);
        var maximum = sources.Max(x => x.Maximum);

        // A source that met no non-NaN sample in range keeps +infinity, so an all-empty selection
        // gets a 0..0 range. Otherwise integral formats map minimum and maximum through the same
        // scaling as the samples.
        var range = double.IsInfinity(minimum)
            ? new DataRangeT { Minimum = 0, Maximum = 0 }
            : format switch
            {
                DataType.SByte => new DataRangeT { Minimum = scaling!.ToSByte((float)minimum), Maximum = scaling!.ToSByte((float)maximum) },
                DataType.Short => new DataRangeT { Minimum = scaling!.ToShort((float)minimum), Maximum = scaling!.ToShort((float)maximum) },
                DataType.Int => new DataRangeT { Minimum = scaling!.ToInt((float)minimum), Maximum = scaling!.ToInt((float)maximum) },
                _ => new DataRangeT { Minimum = minimum, Maximum = maximum }
            };

        return new SeismicCubeExtractResult
        {
            Volume = Volume(edgeLength, format, range),
            Data = VoxelData.FromFile(path, clear: true),
            Extent = Extent(perCrossLine, perInLine),
            ColorTable = null
        };
    }

    /// <summary>
    /// Matching ignores case, and "byte" also maps to SByte. A null or unrecognised value falls
    /// back to Float.
    /// </summary>
    internal static DataType StorageFormat(string? storageTypeConvert) => storageTypeConvert?.ToLowerInvariant() switch
    {
        "sbyte" or "byte" => DataType.SByte,
        "short" => DataType.Short,
        "int" => DataType.Int,
        _ => DataType.Float
    };

    private static string Write<T>(
        VoxelBrickGeometry geometry,
        IReadOnlyList<TraceSource> readers,
        Func<float, T> convert,
        IProgress<double>? progress,
        CancellationToken token) where T : struct
    {
        // NaN samples, including the fill for grid positions without a trace, are written as this
        // value instead of being converted, and the writer receives it as the absent value too.
        T absent = OutOfRange<T>.Undefined;

        // If anything throws, the temp file is deleted and the exception rethrown, so a returned
        // path always points to a file the writer finished. Execute hands it to VoxelData.FromFile
        // with clear: true.
        var path = SeismicTempFile.Create();

        try
        {
            // The using declaration closes the stream before the path is returned.
            using var stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None, 1024 * 1024);

            VoxelBrickWriter.Write(stream, geometry,
                readers.Select(x => new TraceReader(x.Read)).ToList(),
                sample => float.IsNaN(sample) ? absent : convert(sample),
                absent, progress, token);

            return path;
        }
        catch
        {
            SeismicTempFile.Delete(path);
            throw;
        }
    }

    /// <summary>
    /// The voxel range, a pass of its own over the volume in its native unit.
    /// </summary>
    private SampleScaling ScanRange(IProgress<double>? progress, CancellationToken token)
    {
        var g = _volume.Geometry;

        // One reader scans the selection in sequence. Read's output is discarded because only its
        // Minimum/Maximum side effect is needed.
        using var reader = new TraceSource(_volume, _simplifier.StartTrace - 1, _simplifier.EndTrace - 1);

        var samples = new float[_volume.Vertical.Samples];

        // Picks StepsInLine in-lines from StartInLine - 1 every UpscaleInLine and drops those past
        // the grid. For example, start 1, 3 steps, upscale 2 and 5 in-lines give 0, 2, 4.
        var inLines = Enumerable.Range(0, _simplifier.StepsInLine)
            .Select(x => _simplifier.StartInLine - 1 + x * _simplifier.UpscaleInLine)
            .Where(x => x < g.InLines)
            .ToArray();

        for (int il = 0; il < inLines.Length; il++)
        {
            // Starts at the 0-based start and stops before EndCrossLine, so the 1-based end is
            // inclusive.
            for (int xl = _simplifier.StartCrossLine - 1; xl < _simplifier.EndCrossLine; xl += _simplifier.UpscaleCrossLine)
            {
                token.ThrowIfCancellationRequested();
                reader.Read(inLines[il], xl, samples);
            }

            // Progress advances once per in-line, reaching 1 after the last one.
            progress?.Report((double)(il + 1) / inLines.Length);
        }

        return new SampleScaling(reader.Minimum, reader.Maximum);
    }

    private VoxelVolumeT Volume(int edgeLength, DataType format, DataRangeT range)
    {
        var g = _volume.Geometry;
        var v = _volume.Vertical;

        // Start turns 1-based simplifier starts into line numbers: CrossLineFirst 100, step 2 and
        // StartCrossLine 3 give 104. The vertical step is rounded, so an interval of 2.5 becomes 2
        // under Math.Round's to-even rule.
        return new VoxelVolumeT
        {
            Type = format,
            EdgeLength = edgeLength,
            Samples = new int3T { I = _simplifier.StepsCrossLine, J = _simplifier.StepsInLine, K = _simplifier.StepsTrace },
            Start = new int3T
            {
                I = g.CrossLineFirst + ((_simplifier.StartCrossLine - 1) * g.CrossLineStep),
                J = g.InLineFirst + ((_simplifier.StartInLine - 1) * g.InLineStep),
                K = (int)Math.Round(v.First + (_simplifier.StartTrace - 1) * v.Interval)
            },
            StepSize = new int3T { I = g.CrossLineStep, J = g.InLineStep, K = (int)Math.Round(v.Interval) },
            Range = range,
            Inverted = _simplifier.IsInverted
        };
    }

    private ExtentT Extent((double, double) east, (double, double) north)
    {
        var g = _volume.Geometry;
        var v = _volume.Vertical;

        // The position of the first selected trace is a corner. The center adds half of each
        // upscaled length to it.
        var (easting, northing) = g.PositionAt(_simplifier.StartInLine - 1, _simplifier.StartCrossLine - 1);
        var first = v.First + (_simplifier.StartTrace - 1) * v.Interval;

        // The orientation comes from the in-line step vector when inverted, otherwise from the
        // cross-line one.
        var rotation = Rotation(_simplifier.IsInverted ? north : east);

        return new ExtentT
        {
            Center = new double3T
            {
                X = easting + _simplifier.LengthCrossLineUpscaled / 2.0,
                Y = northing + _simplifier.LengthInLineUpscaled / 2.0,
                Z = first + _simplifier.LengthTraceUpscaled / 2.0
            },
            Rotation = new double4T { X = rotation.X, Y = rotation.Y, Z = rotation.Z, W = rotation.W },
            Size = new double3T
            {
                X = _simplifier.LengthCrossLineUpscaled,
                Y = _simplifier.LengthInLineUpscaled,
                Z = _simplifier.LengthTraceUpscaled
            }
        };
    }

    internal static Quaternion Rotation((double X, double Y) axis)
    {
        // The angle of the axis is measured clockwise from +X: (1,-1) gives π/4, (-1,-1) gives
        // 3π/4, (0,1) gives 3π/2, and a zero vector gives 0. Negating it as roll turns it into a
        // rotation about Z.
        var (x, y) = axis;

        double angle = 0;

        if (Math.Abs(x) < double.Epsilon && y > 0) angle = Math.PI * 1.5d;
        else if (Math.Abs(x) < double.Epsilon && y < 0) angle = Math.PI / 2.0d;
        else if (x > 0 && Math.Abs(y) < double.Epsilon) angle = 0;
        else if (x < 0 && Math.Abs(y) < double.Epsilon) angle = Math.PI;
        else if (x > 0 && y < 0) angle = Math.Atan(Math.Abs(y) / Math.Abs(x));
        else if (x < 0 && y < 0) angle = (Math.PI / 2.0d) + Math.Atan(Math.Abs(x) / Math.Abs(y));
        else if (x < 0 && y > 0) angle = Math.PI + Math.Atan(Math.Abs(y) / Math.Abs(x));
        else if (x > 0 && y > 0) angle = (Math.PI * 1.5d) + Math.Atan(Math.Abs(x) / Math.Abs(y));

        return Quaternion.CreateFromYawPitchRoll(0, 0, (float)-angle);
    }

    /// <summary>
    /// Wraps one open SegyFile and records the range of the valid samples it reads within [_first,
    /// _last].
    /// </summary>
    private sealed class TraceSource : IDisposable
    {
        private readonly SegyVolume _volume;
        private readonly int _first;
        private readonly int _last;
        private readonly SegyFile _file;

        /// <summary>
        /// A trace in its own sampling is read here, then resampled onto the volume.
        /// </summary>
        private readonly float[]? _fileSamples;

        public TraceSource(SegyVolume volume, int first, int last)
        {
            _volume = volume;
            _first = first;
            _last = last;
            _file = _volume.Open();
            // Allocated only when the vertical axis has a Source, sized to the file's own sample
            // count for resampling.
            _fileSamples = _volume.Vertical.Source is null ? null : new float[_volume.Geometry.Samples];

            // Starting at the infinities lets the first real sample set both values. A source that
            // never sees one keeps +infinity, which Execute checks.
            Minimum = double.PositiveInfinity;
            Maximum = double.NegativeInfinity;
        }

        public double Minimum { get; private set; }

        public double Maximum { get; private set; }

        public void Read(int inLine, int crossLine, float[] samples)
        {
            var trace = _volume.Geometry.TraceAt(inLine, crossLine);

            // A negative trace index means the grid position has no trace. It is filled with NaN
            // and not counted in the range.
            if (trace < 0)
            {
                Array.Fill(samples, float.NaN);
                return;
            }

            if (_fileSamples is null)
            {
                _file.ReadTraceSamples(trace, samples);
            }
            else
            {
                _file.ReadTraceSamples(trace, _fileSamples);
                // Only the first Vertical.Samples entries of the output are filled by the
                // resampling.
                _volume.Vertical.Resample(_fileSamples, samples.AsSpan(0, _volume.Vertical.Samples));
            }

            // Only the selected vertical range is recorded into the scaling.
            for (int i = _first; i <= _last && i < samples.Length; i++)
            {
                var sample = samples[i];
                if (float.IsNaN(sample)) continue;

                if (sample < Minimum) Minimum = sample;
                if (sample > Maximum) Maximum = sample;
            }
        }

        public void Dispose() => _file.Dispose();
    }

    /// <summary>
    /// Passes progress reports on as fractions of the total progress.
    /// </summary>
    private sealed class Part : IProgress<double>
    {
        private readonly IProgress<double> _progress;
        private readonly double _offset;
        private readonly double _share;

        public Part(IProgress<double> progress, double offset, double share)
        {
            _progress = progress;
            _offset = offset;
            _share = share;
        }

        /// <summary>
        /// Maps a sub-task fraction into the total: offset 0.5, share 0.5 and value 0.4 report 0.7.
        /// </summary>
        public void Report(double value) => _progress.Report(_offset + value * _share);
    }
}
