
namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// Conversions that cannot be inferred from the bytes themselves. A SEG-Y
/// file does not necessarily declare time or depth, nor the units of its
/// own coordinates, so the importer asks rather than guessing.
/// </summary>
public sealed record SegyImportSettings
{
    /// <summary>
    /// Byte order of the file. Defaults to <c>Auto</c>.
    /// </summary>
    public SegyByteOrder ByteOrder { get; init; } = SegyByteOrder.Auto;

    /// <summary>
    /// Overrides the sample format the file declares. <c>null</c> takes what
    /// the file declares.
    /// </summary>
    public SegySampleFormat? SampleFormat { get; init; }

    /// <summary>
    /// Where the trace headers are read from. <c>Auto</c> decides by what is
    /// in the fields; a specific map forces it.
    /// </summary>
    public SegyHeaderMap HeaderMap { get; init; } = SegyHeaderMap.Auto;

    /// <summary>
    /// Overrides the coordinate scalar. <c>null</c> takes what the file
    /// declares.
    /// </summary>
    public double? CoordinateScalar { get; init; }

    /// <summary>Target CRS coordinate unit.</summary>
    public SegyLengthUnit XyUnit { get; init; } = SegyLengthUnit.Metre;

    /// <summary>Target vertical domain.</summary>
    public SegyDomain Domain { get; init; } = SegyDomain.Time;

    /// <summary>Target depth unit. Ignored for a time data set.</summary>
    public SegyLengthUnit DepthUnit { get; init; } = SegyLengthUnit.Metre;

    /// <summary>
    /// Interval between samples, in milliseconds (time) or depth units
    /// (depth). <c>null</c> when not set.
    /// </summary>
    public double? SampleInterval { get; init; }

    /// <summary>
    /// Position of the first sample, in milliseconds (time) or depth units
    /// (depth). <c>null</c> when not set.
    /// </summary>
    public double? FirstSample { get; init; }

    /// <summary>
    /// A shift applied to every sample position, in milliseconds (time) or
    /// depth units (depth). Distinct from <see cref="FirstSample"/>.
    /// </summary>
    public double VerticalShift { get; init; }

    /// <summary>
    /// How a depth record is made from a time one or back.
    /// </summary>
    public SegyDepthConversion DepthConversion { get; init; } = SegyDepthConversion.None;

    /// <summary>
    /// Velocity at <see cref="DatumDepth"/>, metres per second.
    /// </summary>
    public double Velocity { get; init; } = 2000;

    /// <summary>
    /// Velocity gradient, per second, in
    /// <c>v(z) = Velocity + VelocityGradient·z</c>. Zero for a constant velocity.
    /// </summary>
    public double VelocityGradient { get; init; }

    /// <summary>
    /// The depth the velocity is quoted at, in metres.
    /// </summary>
    public double DatumDepth { get; init; }

    /// <summary>
    /// The template names; <see cref="Template"/> defaults to the first.
    /// </summary>
    public static
        IReadOnlyList<string> Templates { get; } = ["Seismic (default)",
            "Seismic (colour)",
            "Acoustic impedance",
            "Velocity",
            "General"];

    /// <summary>Settings with every value at its default.</summary>
    public static SegyImportSettings Default { get; } = new();

    /// <summary>
    /// Has no summary of its own; the default is the first entry of Templates, so reordering that
    /// list changes which template a fresh settings object uses. A record's with-expression copies
    /// whatever value is set, so a template chosen once survives later edits to other settings.
    /// </summary>
    public string Template { get; init; } = Templates[0];

    /// <summary>
    /// Metres per one <paramref name="unit"/>.
    /// </summary>
    public static double Metres(SegyLengthUnit unit) => unit switch
    {
        SegyLengthUnit.Foot => 0.3048,
        SegyLengthUnit.UsSurveyFoot => 0.3048006096012192,
        _ => 1.0,
    };

    /// <summary>
    /// Whether a scan done for <paramref name="other"/> already read what this
    /// one needs: the two agree on everything the scan depends on.
    /// </summary>
    public bool ScansAs(SegyImportSettings other) =>
        ByteOrder == other.ByteOrder
        && SampleFormat == other.SampleFormat
        && HeaderMap == other.HeaderMap
        && CoordinateScalar == other.CoordinateScalar
        && XyUnit == other.XyUnit;
}
