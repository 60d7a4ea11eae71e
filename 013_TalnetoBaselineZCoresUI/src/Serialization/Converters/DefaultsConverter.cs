/*
 * Copies the eight default texts (core set, wellbore, core name, start and end MD, length,
 * diameter, core type) between DefaultsDto and the serializable DefaultsStorage, creating a new
 * object in each direction. It implements the interface that the CSV and file-name converters take
 * for their nested defaults.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

internal class DefaultsConverter : IDtoConverter<DefaultsDto, DefaultsStorage>
{
    public DefaultsStorage Convert(DefaultsDto dto)
    {
        return new DefaultsStorage()
        {
            CoreSetText = dto.CoreSetText,
            WellboreNameText = dto.WellboreNameText,
            CoreNameText = dto.CoreNameText,
            StartMdText = dto.StartMdText,
            EndMdText = dto.EndMdText,
            LengthText = dto.LengthText,
            DiameterText = dto.DiameterText,
            CoreTypeText = dto.CoreTypeText
        };
    }

    /// <summary>
    /// The target-typed new builds a DefaultsDto from the method's return type. Every text is
    /// copied as it is, nulls included.
    /// </summary>
    public DefaultsDto ConvertBack(DefaultsStorage storage)
    {
        return new()
        {
            CoreSetText = storage.CoreSetText,
            WellboreNameText = storage.WellboreNameText,
            CoreNameText = storage.CoreNameText,
            StartMdText = storage.StartMdText,
            EndMdText = storage.EndMdText,
            LengthText = storage.LengthText,
            DiameterText = storage.DiameterText,
            CoreTypeText = storage.CoreTypeText
        };
    }
}

[Serializable]
public class DefaultsStorage
{
    /// <summary>
    /// These have no initializers, so unset texts stay null, unlike the empty-string defaults in
    /// CsvDtoStorage.
    /// </summary>
    public string CoreSetText { get; set; }
    public string WellboreNameText { get; set; }
    public string CoreNameText { get; set; }
    public string StartMdText { get; set; }
    public string EndMdText { get; set; }
    public string LengthText { get; set; }
    public string DiameterText { get; set; }
    public string CoreTypeText { get; set; }
}
