/*
 * Declares two ReadImage overloads, both returning a PixelDataDto; the second adds two flags.
 */
namespace Talneto.BaselineZ.Cores.UI.Readers;

public interface IImageReader
{
    Cores.UI.Dtos.PixelDataDto ReadImage(string filePath);
    Cores.UI.Dtos.PixelDataDto ReadImage(string inputFile, bool fromData, bool saveData);
}
