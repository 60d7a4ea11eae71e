using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// Works out, from the trace headers, where each trace of a file sits in a regular grid.
/// </summary>
public static class SegyScan
{
    /// <summary>
    /// Reads every trace header of <paramref name="file"/> and works out where each trace sits.
    /// </summary>
    /// <param name="file">The file, opened by <see cref="SegyFile.Open"/>.</param>
    /// <param name="settings">What the headers are believed to say.</param>
    /// <param name="progress">Reported from 0 to 1.</param>
    /// <param name="token">Stops the scan.</param>
    public static SegyGeometry Scan(SegyFile file, SegyImportSettings? settings = null,
        IProgress<double>? progress = null, CancellationToken token = default)
    {
        // With no settings given, the default ones are used, so callers may pass null.
        settings ??= SegyImportSettings.Default;
        if (file.TraceCount == 0)
            throw new InvalidDataException($"'{Path.GetFileName(file.Path)}' has no traces.");

        // Each position to look at, with what it is read as.
        var maps = settings.HeaderMap is { } named
            ? (IReadOnlyList<SegyHeaderMap>)[named]
            : SegyHeaderMap.Candidates;

        // One column of values per candidate per header.
        var inLines = new int[maps.Count][];
        var crossLines = new int[maps.Count][];
        var xs = new int[maps.Count][];
        var ys = new int[maps.Count][];
        for (var m = 0; m < maps.Count; m++)
        {
            inLines[m] = new int[file.TraceCount];
            crossLines[m] = new int[file.TraceCount];
            xs[m] = new int[file.TraceCount];
            ys[m] = new int[file.TraceCount];
        }

        var scalar = 1d;
        var interval = 0;
        // Progress goes out about a hundred times whatever the trace count. For example, 25,000
        // traces report every 250th trace, and fewer than 100 traces report every trace.
        var every = Math.Max(1, file.TraceCount / 100);

        for (var i = 0; i < file.TraceCount; i++)
        {
            token.ThrowIfCancellationRequested();
            var header = file.ReadTraceHeader(i);
            // The scalar and the value at 0x6d are taken from the first trace header only and
            // applied to every trace.
            if (i == 0)
            {
                // The scalar applies to the whole file.
                scalar = (settings.CoordinateScalar ?? ToScalar(file.Int16At(header, SegyHeaderMap.CoordinateScalar)))
                    * SegyImportSettings.Metres(settings.XyUnit);
                interval = file.Int16At(header, SegyHeaderMap.Delay);
            }

            // Every candidate map is read from the same header, so the file is read once however
            // many maps are tried.
            for (var m = 0; m < maps.Count; m++)
            {
                inLines[m][i] = file.Int32At(header, maps[m].InLine);
                crossLines[m][i] = file.Int32At(header, maps[m].CrossLine);
                xs[m][i] = file.Int32At(header, maps[m].X);
                ys[m][i] = file.Int32At(header, maps[m].Y);
            }
            if (i % every == 0)
                progress?.Report(i / (double)file.TraceCount);
        }
        // This final report sends 1 even if the last trace fell between reporting steps.
        progress?.Report(1);

        // The header interval is in microseconds, so 4000 becomes 0.004 s.
        var vInterval = file.SampleIntervalMicroseconds / 1_000_000d;
        // The value read at 0x6d is taken as milliseconds, so 100 becomes 0.1 s.
        var vFirst = interval / 1000d;

        // The first map that forms a grid is returned, so the order of the candidates decides
        // between maps that both fit.
        for (var m = 0; m < maps.Count; m++)
        {
            var geometry = TryGrid(maps[m], inLines[m], crossLines[m], xs[m], ys[m],
                scalar, vInterval, vFirst, file.SamplesPerTrace);
            if (geometry is not null) return geometry;
        }

        var tried = string.Join("; ", maps.Select(m => $"bytes {m.InLine} and {m.CrossLine}"));
        throw new InvalidDataException(settings.HeaderMap is null
            ? $"'{Path.GetFileName(file.Path)}' does not hold a regular 3D grid of traces in any of the usual header positions " +
              $"for inline and crossline numbers ({tried}). Enter where the file keeps them in the import settings; " +
              "it may also be 2D or pre-stack data, which are not supported."
            : $"'{Path.GetFileName(file.Path)}' does not hold a regular 3D grid of traces with inline and crossline " +
              $"numbers at {tried} " +
              $"and coordinates at bytes {settings.HeaderMap.X} and {settings.HeaderMap.Y}.");
    }

    /// <summary>
    /// Tests one header map against the geometry it describes, or <c>null</c> if it does not fit.
    /// </summary>
    private static SegyGeometry? TryGrid(SegyHeaderMap map, int[] inLineNumbers, int[] crossLineNumbers,
        int[] xs, int[] ys, double scalar, double interval, double firstSample, int samples)
    {
        // Both number lists are distinct and ascending, so [0] and [^1] are the lowest and highest
        // used numbers.
        var inLines = inLineNumbers.Distinct().OrderBy(x => x).ToArray();
        var crossLines = crossLineNumbers.Distinct().OrderBy(x => x).ToArray();
        if (inLines.Length < 2 || crossLines.Length < 2)
            return null;

        // The spacing between used numbers. A real survey's numbers are whole increments,
        // but a decimated one may step by more than one.
        var xStep = Step(inLines);
        var nStep = Step(crossLines);
        if (xStep <= 0 || nStep <= 0)
            return null;

        // For example, inlines 100 to 140 in steps of 2 give (140 - 100) / 2 + 1 = 21 columns.
        var columns = (inLines[^1] - inLines[0]) / xStep + 1;
        var rows = (crossLines[^1] - crossLines[0]) / nStep + 1;
        // The product is taken as a long so that large ranges cannot overflow. Up to four grid
        // points per trace are accepted, so a grid may have holes.
        if (columns * (long)rows > 4L * inLineNumbers.Length)
            return null;   // far more grid points than traces, so the numbers are not really a grid

        var traces = new int[columns, rows];
        for (var i = 0; i < columns; i++)
            for (var j = 0; j < rows; j++)
                traces[i, j] = -1;

        for (var trace = 0; trace < inLineNumbers.Length; trace++)
        {
            // Every used number differs from the lowest by a multiple of the step, so this
            // division is exact.
            var i = (inLineNumbers[trace] - inLines[0]) / xStep;
            var j = (crossLineNumbers[trace] - crossLines[0]) / nStep;
            // Two traces that land on one grid point reject the whole map, not just that trace.
            if (traces[i, j] >= 0) return null;   // two traces at one point
            traces[i, j] = trace;
        }

        var placement = FitPlacement(traces, xs, ys, scalar);
        return placement is null
            ? null
            : new SegyGeometry(map, inLines[0], xStep, columns, crossLines[0], nStep, rows, traces,
                placement.Value.Origin, placement.Value.PerInLine, placement.Value.PerCrossLine,
                interval, firstSample, samples);
    }

    /// <summary>
    /// The common gap between the used numbers, or 0 if they do not step by the same amount.
    /// </summary>
    private static int Step(int[] sorted)
    {
        // Gcd(0, g) is g, so the first gap seeds the result. For example, gaps of 4 and 6 give a
        // step of 2.
        int Gcd(int a, int b) => b == 0 ? a : Gcd(b, a % b);
        var gap = 0;
        for (var i = 1; i < sorted.Length; i++)
            gap = Gcd(gap, sorted[i] - sorted[i - 1]);
        return gap;
    }

    /// <summary>
    /// The surveyor's affine map <c>x = X + inline·IL + crossline·XL</c>, with the origin at the
    /// first inline and crossline, or <c>null</c> if the coordinates do not describe one.
    /// </summary>
    private static ((double X, double Y) Origin, (double X, double Y) PerInLine, (double X, double Y) PerCrossLine)? FitPlacement(
        int[,] traces, int[] xs, int[] ys, double scalar)
    {
        // These are the sums for a least-squares plane fit over grid indices, not over inline and
        // crossline numbers. The per-inline and per-crossline results are therefore per grid step.
        var n = 0d; var sn = 0d; var sc = 0d;
        var snn = 0d; var scc = 0d; var snc = 0d;
        var sx = 0d; var snx = 0d; var scx = 0d;
        var sy = 0d; var sny = 0d; var scy = 0d;
        for (var n0 = 0; n0 < traces.GetLength(0); n0++)
            for (var c = 0; c < traces.GetLength(1); c++)
            {
                var t = traces[n0, c];
                if (t < 0) continue;   // a hole in the grid
                var x = xs[t] * scalar;
                var y = ys[t] * scalar;
                n++;
                sn += n0; sc += c;
                snn += (double)n0 * n0; scc += (double)c * c; snc += (double)n0 * c;
                sx += x; snx += n0 * x; scx += c * x;
                sy += y; sny += n0 * y; scy += c * y;
            }

        // This symmetric normal-equation matrix is shared by the x fit and the y fit, and only the
        // right-hand sides differ.
        var m = new double[,] { { n, sn, sc }, { sn, snn, snc }, { sc, snc, scc } };
        var px = Solve(m, [sx, snx, scx]);
        var py = Solve(m, [sy, sny, scy]);
        if (px is null || py is null) return null;

        var perInLine = (X: px[1], Y: py[1]);
        var perCrossLine = (X: px[2], Y: py[2]);
        // This is the cross product of the two step vectors. When it is near zero the axes are
        // parallel, and the grid cannot be placed on a map.
        if (Math.Abs(perInLine.X * perCrossLine.Y - perInLine.Y * perCrossLine.X) < 1e-9)
            return null;   // a line of inlines sits on one line of crosslines
        return ((px[0], py[0]), perInLine, perCrossLine);
    }

    private static double[]? Solve(double[,] m, double[] b)
    {
        double Det(double[,] a) =>
            a[0, 0] * (a[1, 1] * a[2, 2] - a[1, 2] * a[2, 1]) -
            a[0, 1] * (a[1, 0] * a[2, 2] - a[1, 2] * a[2, 0]) +
            a[0, 2] * (a[1, 0] * a[2, 1] - a[1, 1] * a[2, 0]);

        // The system is solved by Cramer's rule: each unknown is the determinant with one column
        // replaced by b, divided by d.
        var d = Det(m);
        if (Math.Abs(d) < 1e-12)
            return null;
        var r = new double[3];
        for (var i = 0; i < 3; i++)
        {
            var a = (double[,])m.Clone();
            for (var j = 0; j < 3; j++) a[j, i] = b[j];
            r[i] = Det(a) / d;
        }
        return r;
    }

    /// <summary>
    /// The SEG-Y scalar: positive means multiply, negative means divide, zero means 1.
    /// </summary>
    private static double ToScalar(short value) => value switch
    {
        > 0 => value,
        0 => 1,
        _ => -1d / value
    };
}
