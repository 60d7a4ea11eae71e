/*
 * Makes WPF bitmaps: 360 and slice images from a CT scan DTO, and raw images from pixel bytes, as
 * ColorSet does.
 */
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Factories;

public interface IBitmapSourceFactory
{
    BitmapSource Create360(ICTScanDto dataDto, int radius);
    BitmapSource CreateSlice(ICTScanDto dataDto, int kSlice);

    BitmapSource CreateBitmapSource(int width, int height, byte[] imageData,
        System.Windows.Media.PixelFormat pixelFormat);
}
