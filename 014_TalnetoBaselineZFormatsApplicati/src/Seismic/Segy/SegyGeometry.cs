using System;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// Which trace, if any, lies at each inline/crossline pair that the survey's geometry implies.
/// </summary>
public sealed class SegyGeometry
{
    /// <summary>
    /// Indexed by grid position, [inline index, crossline index], counting from zero, not by the
    /// inline and crossline numbers in the headers.
    /// </summary>
    private readonly int[,] m_traces; // -1 where nothing was recorded.

    /// <summary>
    /// The traces array is kept, not copied, so whoever builds the grid must not change it
    /// afterwards.
    /// </summary>
    internal SegyGeometry(SegyHeaderMap map,
        int inLineFirst, int inLineStep, int inLines,
        int crossLineFirst, int crossLineStep, int crossLines,
        int[,] traces,
        (double X, double Y) origin, (double X, double Y) perInLine, (double X, double Y) perCrossLine,
        double sampleInterval, double firstSample, int samples)
    {
        // Origin, PerInLine and PerCrossLine together make the affine map that PositionAt uses;
        // for example, with an origin of (1000, 2000), a PerInLine of (25, 0) and a PerCrossLine
        // of (0, 12.5), grid position (2, 4) lies at (1050, 2050).
        Map = map;
        InLineFirst = inLineFirst;
        InLineStep = inLineStep;
        InLines = inLines;
        CrossLineFirst = crossLineFirst;
        CrossLineStep = crossLineStep;
        CrossLines = crossLines;
        m_traces = traces;
        Origin = origin;
        PerInLine = perInLine;
        PerCrossLine = perCrossLine;
        SampleInterval = sampleInterval;
        FirstSample = firstSample;
        Samples = samples;
    }

    /// <summary>The header fields the grid was taken from.</summary>
    public SegyHeaderMap Map { get; }

    /// <summary>The first inline recorded, then the step between recorded inlines.</summary>
    public int InLineFirst { get; }
    /// <inheritdoc cref="InLineFirst" />
    public int InLineStep { get; }
    /// <inheritdoc cref="InLineFirst" />
    public int InLines { get; }

    /// <summary>The first crossline recorded, then the step between recorded crosslines.</summary>
    public int CrossLineFirst { get; }
    /// <inheritdoc cref="CrossLineFirst" />
    public int CrossLineStep { get; }
    /// <inheritdoc cref="CrossLineFirst" />
    public int CrossLines { get; }

    /// <summary>The CDP position of the first inline at the first crossline.</summary>
    public (double X, double Y) Origin { get; }

    /// <summary>How the CDP position moves for one more inline while the crossline stays put.</summary>
    public (double X, double Y) PerInLine { get; }

    /// <summary>As <see cref="PerInLine"/>, for one more crossline.</summary>
    public (double X, double Y) PerCrossLine { get; }

    /// <summary>The distance between traces along each dimension.</summary>
    public double InLineSpacing => Math.Sqrt((PerInLine.X * PerInLine.X) + (PerInLine.Y * PerInLine.Y));
    /// <inheritdoc cref="InLineSpacing" />
    public double CrossLineSpacing => Math.Sqrt((PerCrossLine.X * PerCrossLine.X) + (PerCrossLine.Y * PerCrossLine.Y));

    /// <summary>The interval between samples.</summary>
    public double SampleInterval { get; }

    /// <summary>The time of the first sample.</summary>
    public double FirstSample { get; }

    /// <summary>Samples per trace.</summary>
    public int Samples { get; }

    /// <summary>The trace recorded at that position, or -1.</summary>
    public int TraceAt(int inLine, int crossLine) => m_traces[inLine, crossLine];

    /// <summary>The CDP position of a location between the recorded ones too.</summary>
    public (double X, double Y) PositionAt(double inLine, double crossLine)
        => (Origin.X + (inLine * PerInLine.X) + (crossLine * PerCrossLine.X),
            Origin.Y + (inLine * PerInLine.Y) + (crossLine * PerCrossLine.Y));

    /// <summary>How many of those positions hold a trace — less than the grid's size where the survey has holes.</summary>
    public int PresentTraces
    {
        // This counts again on every call, walking the whole grid, so a caller that needs it more
        // than once should keep the result.
        get
        {
            var present = 0;
            foreach (var trace in m_traces)
            {
                // Any negative entry counts as a hole, not just -1.
                if (trace >= 0)
                    present++;
            }
            return present;
        }
    }
}
