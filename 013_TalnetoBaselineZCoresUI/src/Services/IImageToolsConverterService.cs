/*
 * Declares image conversion in three forms: one on an ImageToolsBitmapDto returning nothing, one
 * from a TransformedBitmap with folder and file name returning an ImageToolsBitmapSource, and a
 * batch form over many DTOs.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Services;

public interface IImageToolsConverterService
{
    void ConvertBitmapSource(Cores.UI.Dtos.ImageToolsBitmapDto imageToolsBitmapDto, Cores.UI.Dtos.ImageProcessingOptionsDto imageProcessingOptionsDto);
    Cores.UI.Dtos.ImageToolsBitmapSource ConvertBitmapSource(System.Windows.Media.Imaging.TransformedBitmap imageToolsBitmap, 
        string folder, string fileName, Cores.UI.Dtos.ImageProcessingOptionsDto imageProcessingOptionsDto);

    /// <summary>
    /// One options DTO serves the whole sequence; the Task lets callers await the batch, and the
    /// token is passed so callers can request cancellation.
    /// </summary>
    Task ConvertBitmapsAsync(IEnumerable<ImageToolsBitmapDto> imageToolsBitmapDtos,
        ImageProcessingOptionsDto imageProcessingOptionsDto,
        CancellationToken cancellationToken);
}
