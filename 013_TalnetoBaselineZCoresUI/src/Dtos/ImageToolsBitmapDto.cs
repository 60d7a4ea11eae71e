namespace Talneto.BaselineZ.Cores.UI.Dtos;

/// <summary>
/// One image of the image tools: the original as imported and its converted form.
/// </summary>
public class ImageToolsBitmapDto
{
    public ImageToolsBitmapDto(int index, ImageToolsBitmap imageOriginal, ImageToolsBitmapSource imageConverted)
    {
        Index = index;
        ImageOriginal = imageOriginal;
        ImageConverted = imageConverted;
    }

    public int Index { get; }
    public ImageToolsBitmap ImageOriginal { get; }
    public ImageToolsBitmapSource ImageConverted { get; set; }
}
