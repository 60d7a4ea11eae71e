/*
 * Maps the settings for reading core metadata out of image file names between FromFileNameDto and
 * FromFileNameStorage. Each metadata item has an index and a text, and both are copied unchanged
 * along with the separators and the preview string. The nested defaults go through the injected
 * defaults converter: always on Convert, and on ConvertBack only when present. The pattern matches
 * the CSV converter, but without a file path or an image file name column.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
using System.Windows;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

/// <summary>
/// The defaults converter is the only dependency; it comes in through the primary constructor and
/// is used in both directions.
/// </summary>
internal class FromFileNameDtoConverter(IDtoConverter<DefaultsDto, DefaultsStorage> defaultsDtoConverter) : IDtoConverter<FromFileNameDto, FromFileNameStorage>
{
    private readonly IDtoConverter<DefaultsDto, DefaultsStorage> m_defaultsDtoConverter = defaultsDtoConverter;

    /// <summary>
    /// Builds a new storage on each call. DefaultsDto is passed to the defaults converter without a
    /// check, so what happens on a null DefaultsDto is decided by that converter.
    /// </summary>
    public FromFileNameStorage Convert(FromFileNameDto dto)
    {
        return new FromFileNameStorage()
        {
            Separators = dto.Separators,
            Preview = dto.Preview,
            CoreSetIndex = dto.CoreSetIndex,
            WellboreNameIndex = dto.WellboreNameIndex,
            CoreNameIndex = dto.CoreNameIndex,
            StartMdIndex = dto.StartMdIndex,
            EndMdIndex = dto.EndMdIndex,
            LengthIndex = dto.LengthIndex,
            DiameterIndex = dto.DiameterIndex,
            CoreTypeIndex = dto.CoreTypeIndex,
            CoreSetText = dto.CoreSetText,
            WellboreNameText = dto.WellboreNameText,
            CoreNameText = dto.CoreNameText,
            StartMdText = dto.StartMdText,
            EndMdText = dto.EndMdText,
            LengthText = dto.LengthText,
            DiameterText = dto.DiameterText,
            CoreTypeText = dto.CoreTypeText,
            DefaultsStorage = m_defaultsDtoConverter.Convert(dto.DefaultsDto)
        };
    }

    public FromFileNameDto ConvertBack(FromFileNameStorage storage)
    {
        var dto = new FromFileNameDto()
        {
            Separators = storage.Separators,
            Preview = storage.Preview,
            CoreSetIndex = storage.CoreSetIndex,
            WellboreNameIndex = storage.WellboreNameIndex,
            CoreNameIndex = storage.CoreNameIndex,
            StartMdIndex = storage.StartMdIndex,
            EndMdIndex = storage.EndMdIndex,
            LengthIndex = storage.LengthIndex,
            DiameterIndex = storage.DiameterIndex,
            CoreTypeIndex = storage.CoreTypeIndex,

            CoreSetText = storage.CoreSetText,
            WellboreNameText = storage.WellboreNameText,
            CoreNameText = storage.CoreNameText,
            StartMdText = storage.StartMdText,
            EndMdText = storage.EndMdText,
            LengthText = storage.LengthText,
            DiameterText = storage.DiameterText,
            CoreTypeText = storage.CoreTypeText,
        };
        // Without a saved DefaultsStorage the defaults converter is skipped, and DefaultsDto keeps
        // the value a new FromFileNameDto starts with.
        if (storage.DefaultsStorage != null)
        {
            dto.DefaultsDto = m_defaultsDtoConverter.ConvertBack(storage.DefaultsStorage);
        }
        return dto;
    }
}

[Serializable]
public class FromFileNameStorage
{
    /// <summary>
    /// Unwritten separators fall back to an underscore, where CsvDtoStorage falls back to a comma.
    /// The texts below start as null, not as empty strings.
    /// </summary>
    public string Separators { get; set; } = "_";
    public string Preview { get; set; }

    public string CoreSetText { get; set; }
    public string WellboreNameText { get; set; }
    public string CoreNameText { get; set; }
    public string StartMdText { get; set; }
    public string EndMdText { get; set; }
    public string LengthText { get; set; }
    public string DiameterText { get; set; }
    public string CoreTypeText { get; set; }

    /// <summary>
    /// Indexes start at -1, so an index that was never written can be told apart from one set to 0.
    /// </summary>
    public int CoreSetIndex { get; set; } = -1;
    public int WellboreNameIndex { get; set; } = -1;
    public int CoreNameIndex { get; set; } = -1;
    public int StartMdIndex { get; set; } = -1;
    public int EndMdIndex { get; set; } = -1;
    public int LengthIndex { get; set; } = -1;
    public int DiameterIndex { get; set; } = -1;
    public int CoreTypeIndex { get; set; } = -1;

    public DefaultsStorage DefaultsStorage { get; set; }
}
