namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// Whether the samples of a trace run in two-way time or in depth.
/// </summary>
public enum SegyDomain
{
    Time,
    Depth
}
