/*
 * Saves a System.Drawing bitmap to a path, or makes and saves bitmaps from a scan.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.FileCreators;

public interface IBitmapFileCreator
{
    void SaveBitmapToFile(System.Drawing.Bitmap bitmap, string filePath);
    void CreateAndSaveBitmaps(CTScanDto dataDto, int index);
}
