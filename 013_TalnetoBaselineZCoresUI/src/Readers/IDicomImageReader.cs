namespace Talneto.BaselineZ.Cores.UI.Readers;

/// <summary>
/// Reads one DICOM slice, from its pixel data or from its rendered image.
/// </summary>
public interface IDicomImageReader : IImageReader
{
}
