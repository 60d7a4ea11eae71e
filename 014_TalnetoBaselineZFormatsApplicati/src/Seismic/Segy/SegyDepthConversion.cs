namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// How a time volume is turned into depth; see <see cref="SegyVertical"/>.
/// </summary>
public enum SegyDepthConversion
{
    None,
    ConstantVelocity,
    LinearVelocity
}
