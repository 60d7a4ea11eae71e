namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// The sample formats this reader supports, valued as the binary header's format code (bytes 3225-3226).
/// </summary>
public enum SegySampleFormat
{
    IbmFloat32 = 1,
    Int32 = 2,
    Int16 = 3,
    IeeeFloat32 = 5,
    Int8 = 8
}
