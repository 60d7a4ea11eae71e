using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

/// <summary>
/// A converted image: the file it was written to, its size on disk and the image read back.
/// </summary>
public class ImageToolsBitmapSource
{
    public BitmapSource BitmapSource { get; set; }
    public string FileName { get; set; }
    public long FileSize { get; set; }
}
