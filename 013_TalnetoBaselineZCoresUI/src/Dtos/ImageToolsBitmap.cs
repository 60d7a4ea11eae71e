using System.Drawing;
using Talneto.BaselineZ.Cores.UI.Handlers;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

/// <summary>
/// An imported image: the bitmap, its file name and size, and the core details found for it.
/// </summary>
public class ImageToolsBitmap
{
    public Bitmap Bitmap { get; set; }
    public string FileName { get; set; }
    public long FileSize { get; set; }
    public ImageMetaData MetaData { get; set; }
}
