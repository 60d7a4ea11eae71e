using System.Collections.Generic;
using Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

/// <summary>
/// State of the image tools wizard: the input folder and how core details are found, the imported
/// images, the processing options and where the renamed images go.
/// </summary>
public class ImageToolsDto
{
    public string OutputPath { get; set; }
    public string OutputFile { get; set; }
    public string Name { get; set; }
    public string InputFolder { get; set; }
    public int NK { get; set; }
    public int Degrees { get; set; } = 370;
    public bool IsHorizontal { get; set; }
    public bool CropEnd { get; set; } = true;
    public string FileExtension { get; set; } = ".jpg";
    public ImageToolsImportMode ImportMode { get; set; } = ImageToolsImportMode.KeepOriginalName;
    public SummaryDto SummaryDto { get; set; } = new SummaryDto() { ImageTypeUsed = true };
    public FromFileNameDto FromFileNameDto { get; set; } = new FromFileNameDto();
    public CsvDto CsvDto { get; set; } = new CsvDto();
    public ImageProcessingOptionsDto ImageProcessingOptionsDto { get; set; } = new ImageProcessingOptionsDto();
    public IEnumerable<ImageToolsBitmapDto> ImageToolsBitmaps { get; set; } = new List<ImageToolsBitmapDto>();
}
