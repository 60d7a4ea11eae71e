using System.Collections.Generic;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// The trace header fields that say where in the survey a trace sits.
/// </summary>
/// <remarks>
/// SEG-Y fixes the layout of the header and leaves the values to whoever survey them, so the
/// fields that matter shift between files. Which fields are used is a decision about the data,
/// not the format, and so this is a value to choose rather than one answer to build in.
/// </remarks>
public sealed record SegyHeaderMap(string Name, int InLine, int CrossLine, int X, int Y)
{
    /// <summary>
    /// Common choices of fields, the revision 1 ones first.
    /// </summary>
    public static IReadOnlyList<SegyHeaderMap> Candidates { get; } =
    [
        new("SEG-Y revision 1", InLine: 189, CrossLine: 193, X: 181, Y: 185),
        new("SEG-Y revision 1, source coordinates", InLine: 189, CrossLine: 193, X: 73, Y: 77),
        new("Field record and CDP", InLine: 9, CrossLine: 21, X: 73, Y: 77),
        new("Field record and CDP, CDP coordinates", InLine: 9, CrossLine: 21, X: 181, Y: 185)
    ];

    /// <summary>
    /// No map chosen: the scan tries each of the <see cref="Candidates"/> and keeps the first that forms a grid.
    /// </summary>
    public static SegyHeaderMap? Auto => null;

    // The field holding the scale factor of the coordinates.
    public const int CoordinateScalar = 71;

    // The field holding the delay recording time.
    public const int Delay = 109;
}
