namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// The byte order of a SEG-Y file. <c>Auto</c> reads it from the binary header's sample format code.
/// </summary>
public enum SegyByteOrder
{
    Auto,
    BigEndian,
    LittleEndian
}
