/*
 * Declares one method that takes pixel data and a file name and returns nothing.
 */
namespace Talneto.BaselineZ.Cores.UI.FileCreators;

public interface IHistogramFileCreator
{
    void SaveData(Cores.UI.Dtos.PixelDataDto pixelData, string fileName);
}
