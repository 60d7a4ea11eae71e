namespace Talneto.BaselineZ.Cores.UI.Readers;

/// <summary>
/// Reads one 16-bit grey TIFF slice.
/// </summary>
public interface ITiffImageReader : IImageReader
{
}
