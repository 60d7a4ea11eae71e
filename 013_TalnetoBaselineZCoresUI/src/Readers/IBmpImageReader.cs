namespace Talneto.BaselineZ.Cores.UI.Readers;

/// <summary>
/// Reads one BMP image (8-bit indexed or 16-bit grey).
/// </summary>
public interface IBmpImageReader : IImageReader
{
}
