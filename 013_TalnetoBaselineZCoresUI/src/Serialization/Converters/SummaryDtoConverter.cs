/*
 * Copies the core summary between SummaryDto and SummaryStorage, creating a new object in each
 * direction. The summary holds the core set, the image type and whether it is used, core name,
 * wellbore, start MD, length and diameter. ImageToolsDtoConverter calls it for the summary nested
 * in its state.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

internal class SummaryDtoConverter : IDtoConverter<SummaryDto, SummaryStorage>
{
    public SummaryStorage Convert(SummaryDto dto)
    {
        return new SummaryStorage()
        {
            CoreSet = dto.CoreSet,
            ImageType = dto.ImageType,
            ImageTypeUsed = dto.ImageTypeUsed,
            CoreName = dto.CoreName,
            WellboreName = dto.WellboreName,
            StartMd = dto.StartMd,
            Length = dto.Length,
            Diameter = dto.Diameter
        };
    }

    public SummaryDto ConvertBack(SummaryStorage storage)
    {
        return new SummaryDto()
        {
            CoreSet = storage.CoreSet,
            ImageType = storage.ImageType,
            ImageTypeUsed = storage.ImageTypeUsed,
            CoreName = storage.CoreName,
            WellboreName = storage.WellboreName,
            StartMd = storage.StartMd,
            Length = storage.Length,
            Diameter = storage.Diameter,
        };
    }
}

/// <summary>
/// No initializers are given, so the doubles start at 0, the bool at false and the strings at null.
/// </summary>
[Serializable]
public class SummaryStorage
{
    public string CoreSet { get; set; }
    public string ImageType { get; set; }
    public string CoreName { get; set; }
    public string WellboreName { get; set; }
    public double StartMd { get; set; }
    public double Length { get; set; }
    public double Diameter { get; set; }
    public bool ImageTypeUsed { get; set; }
}
