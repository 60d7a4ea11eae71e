using System;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// The vertical axis a volume is published on, and what is read at each of its positions.
/// </summary>
public sealed class SegyVertical
{
    private SegyVertical(double first, double interval, int samples, double[]? source)
    {
        First = first;
        Interval = interval;
        Samples = samples;
        Source = source;
    }

    /// <summary>
    /// The first position, in metres.
    /// </summary>
    public double First { get; }

    /// <summary>
    /// The distance between positions, in metres.
    /// </summary>
    public double Interval { get; }

    /// <summary>
    /// The number of positions.
    /// </summary>
    public int Samples { get; }

    /// <summary>
    /// For each position, the <i>file</i> position it is read from: fractional, because a velocity
    /// function does not put an output sample where a file one was taken.
    /// </summary>
    public double[]? Source { get; }

    /// <summary>
    /// Works out the vertical axis for a file that is already covered by its geometry.
    /// </summary>
    public static SegyVertical Create(SegyGeometry geometry, SegyImportSettings settings)
    {
        var fileSamples = geometry.Samples;
        double fileInterval, fileFirst;
        if (settings.Domain == SegyDomain.Time)
        {
            // Values typed into the settings are in milliseconds and are turned into seconds.
            // Values from the geometry are already in seconds.
            fileInterval = (settings.SampleInterval / 1000d) ?? geometry.SampleInterval;
            fileFirst = ((settings.FirstSample / 1000d) ?? geometry.FirstSample) + settings.VerticalShift / 1000d;
        }
        else
        {
            var metres = SegyImportSettings.Metres(settings.DepthUnit);
            // The geometry's value is multiplied by 1000 to match the file's own depth units, and
            // the result is then converted to metres.
            fileInterval = (settings.SampleInterval ?? geometry.SampleInterval * 1000d) * metres;
            fileFirst = ((settings.FirstSample ?? geometry.FirstSample * 1000d) + settings.VerticalShift) * metres;
        }
        // The negated test also rejects NaN.
        if (!(fileInterval > 0))
            throw new ArgumentException("The sample interval has to be greater than zero. Enter it if the file's header gives none.");

        // Every domain other than Depth is treated as time and converted.
        if (settings.Domain != SegyDomain.Depth)
            return Convert(settings, fileFirst, fileInterval, fileSamples);
        return new SegyVertical(fileFirst, fileInterval, fileSamples, null);
    }

    /// <summary>
    /// Converts a time axis, measured in seconds of two-way time, into depths measured in metres,
    /// using the velocity relation. With a velocity gradient the new positions do not fall where
    /// the old ones were taken, so every published sample is interpolated between file samples.
    /// </summary>
    private static SegyVertical Convert(SegyImportSettings settings, double first, double interval, int samples)
    {
        var metres = SegyImportSettings.Metres(settings.DepthUnit);
        var v0 = settings.Velocity * metres;
        var datum = settings.DatumDepth * metres;
        var gradient = settings.DepthConversion == SegyDepthConversion.LinearVelocity
            ? settings.VelocityGradient : 0;
        if (!(v0 > 0)) throw new ArgumentException("The velocity has to be greater than zero.");

        // Two-way time to depth.
        Func<double, double> depth = Math.Abs(gradient) < NoGradient
            ? t => datum + v0 * t / 2
            : t => datum + (v0 / gradient) * (Math.Exp(gradient * t / 2) - 1);

        var first2 = depth(first);
        // At constant velocity depth is linear in time, so file samples map one to one and need no
        // resampling.
        if (Math.Abs(gradient) < NoGradient)
            return new SegyVertical(first2, v0 * interval / 2, samples, null);

        var last2 = depth(first + (samples - 1) * interval);
        // The sample count is kept, spaced evenly between the depths of the first and last times.
        var newInterval = samples > 1 ? (last2 - first2) / (samples - 1) : v0 * interval / 2;
        if (!(newInterval > 0) || double.IsInfinity(last2))
            throw new ArgumentException("The velocity function does not give increasing depths over the traces' times.");

        var source = new double[samples];
        for (var i = 0; i < samples; i++)
        {
            var z = first2 + i * newInterval - datum;   // the trace's own depth below the datum
            // This inverts the depth function to get the two-way time at this depth.
            var t = 2 / gradient * Math.Log(1 + gradient * z / v0);
            // The time is turned into a fractional file index. For example, t = first +
            // 2.5·interval gives 2.5.
            source[i] = (t - first) / interval;
        }
        return new SegyVertical(first2, newInterval, samples, source);
    }

    /// <summary>
    /// A gradient smaller than this is taken as a constant velocity, whose depths need no
    /// interpolation.
    /// </summary>
    private const double NoGradient = 1e-9;

    /// <summary>
    /// Writes the published samples of one trace, into <paramref name="published"/>.
    /// </summary>
    public void Resample(ReadOnlySpan<float> @file, Span<float> published)
    {
        // The trace is copied unchanged, so published has to be at least as long as the file
        // trace.
        if (Source is null)
        {
            @file.CopyTo(published);
            return;
        }

        for (var z = 0; z < Source.Length; z++)
        {
            var position = Source[z];
            var i = (int)Math.Floor(position);
            var fraction = (float)(position - i);
            // Floating-point drift at either end is snapped onto the end sample, so it is not
            // marked as missing.
            if (i == @file.Length - 1 && fraction < 1e-4f) fraction = 0;   // off by a rounding error
            if (i == -1 && fraction > 1 - 1e-4f) { i = 0; fraction = 0; }

            // Positions outside the trace are written as NaN rather than extrapolated.
            if (i < 0 || i >= @file.Length || (fraction > 0 && i + 1 >= @file.Length))
            {
                // Above the first of, or below the last sample of the trace.
                published[z] = float.NaN;
                continue;
            }
            published[z] = fraction == 0 ? file[i] : file[i] + (file[i + 1] - file[i]) * fraction;
        }
    }
}
