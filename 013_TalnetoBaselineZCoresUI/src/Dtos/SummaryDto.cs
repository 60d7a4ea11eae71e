using Talneto.BaselineZ.Cores.UI.Services;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

/// <summary>
/// The core details that every wizard asks for and shows in its summary: core set, image type,
/// core, wellbore, start depth, length and diameter.
/// </summary>
public class SummaryDto
{
    public SummaryDto()
    {
    }

    public SummaryDto(SummaryDto source)
    {
        CoreSet = source.CoreSet;
        ImageType = source.ImageType;
        ImageTypeUsed = source.ImageTypeUsed;
        CoreName = source.CoreName;
        WellboreName = source.WellboreName;
        StartMd = source.StartMd;
        Length = source.Length;
        Diameter = source.Diameter;
    }

    public string CoreSet { get; set; } = DefaultsService.CoreSet;
    public string ImageType { get; set; } = DefaultsService.CoreType;
    /// <summary>
    /// Whether the wizard asks for the image type at all.
    /// </summary>
    public bool ImageTypeUsed { get; set; }
    public string CoreName { get; set; } = DefaultsService.CoreName;
    public string WellboreName { get; set; } = DefaultsService.WellboreName;
    public double StartMd { get; set; } = DefaultsService.StartMd;
    public double Length { get; set; } = DefaultsService.Length;
    public double Diameter { get; set; } = DefaultsService.Diameter;
}
