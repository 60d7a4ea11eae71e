/*
 * Maps the CSV import settings between the editable CsvDto and the serializable CsvDtoStorage,
 * field by field in both directions. Column header texts and column indexes pass through
 * unchanged. The nested defaults go to the injected defaults converter. That converter runs on
 * every Convert, but on ConvertBack only when a DefaultsStorage is present. Neither direction
 * validates or transforms a value, so every field reaches the other side exactly as it was.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

/// <summary>
/// The one injected defaults converter serves both directions. Property names differ between the
/// two sides (ImageFileNameColumnText against ImageFileNameText), so each pairing in Convert and
/// ConvertBack must be kept in step by hand when a column is added.
/// </summary>
internal class CsvDtoConverter(IDtoConverter<DefaultsDto, DefaultsStorage> defaultsDtoConverter) : IDtoConverter<CsvDto, CsvDtoStorage>
{
    private readonly IDtoConverter<DefaultsDto, DefaultsStorage> m_defaultsDtoConverter = defaultsDtoConverter;

    public CsvDtoStorage Convert(CsvDto dto)
    {
        // Builds a new storage on each call. DefaultsDto is handed to the defaults converter
        // without a check, so what happens on a null DefaultsDto is decided by that converter.
        return new CsvDtoStorage()
        {
            CsvFilePath = dto.CsvFilePath,
            Separators = dto.Separators,
            PreviewHeader = dto.PreviewHeader,

            ImageFileNameText = dto.ImageFileNameColumnText,
            CoreSetText = dto.CoreSetColumnText,
            WellboreNameText = dto.WellboreNameColumnText,
            CoreNameText = dto.CoreNameColumnText,
            StartMdText = dto.StartMdColumnText,
            EndMdText = dto.EndMdColumnText,
            LengthText = dto.LengthColumnText,
            DiameterText = dto.DiameterColumnText,
            CoreTypeText = dto.CoreTypeColumnText,

            ImageFileNameIndex = dto.ImageFileNameColumnIndex,
            CoreSetIndex = dto.CoreSetColumnIndex,
            WellboreNameIndex = dto.WellboreNameColumnIndex,
            CoreNameIndex = dto.CoreNameColumnIndex,
            StartMdIndex = dto.StartMdColumnIndex,
            EndMdIndex = dto.EndMdColumnIndex,
            LengthIndex = dto.LengthColumnIndex,
            DiameterIndex = dto.DiameterColumnIndex,
            CoreTypeIndex = dto.CoreTypeColumnIndex,
            DefaultsStorage = m_defaultsDtoConverter.Convert(dto.DefaultsDto)
        };
    }

    /// <summary>
    /// Builds a new CsvDto from storage. The defaults are converted only afterwards, and only if
    /// they exist.
    /// </summary>
    public CsvDto ConvertBack(CsvDtoStorage storage)
    {
        var csvDto = new CsvDto()
        {
            CsvFilePath = storage.CsvFilePath,
            Separators = storage.Separators,
            PreviewHeader = storage.PreviewHeader,

            CoreSetColumnText = storage.CoreSetText,
            ImageFileNameColumnText = storage.ImageFileNameText,
            WellboreNameColumnText = storage.WellboreNameText,
            CoreNameColumnText = storage.CoreNameText,
            StartMdColumnText = storage.StartMdText,
            EndMdColumnText = storage.EndMdText,
            LengthColumnText = storage.LengthText,
            DiameterColumnText = storage.DiameterText,
            CoreTypeColumnText = storage.CoreTypeText,

            ImageFileNameColumnIndex = storage.ImageFileNameIndex,
            CoreSetColumnIndex = storage.CoreSetIndex,
            WellboreNameColumnIndex = storage.WellboreNameIndex,
            CoreNameColumnIndex = storage.CoreNameIndex,
            StartMdColumnIndex = storage.StartMdIndex,
            EndMdColumnIndex = storage.EndMdIndex,
            LengthColumnIndex = storage.LengthIndex,
            DiameterColumnIndex = storage.DiameterIndex,
            CoreTypeColumnIndex = storage.CoreTypeIndex,
        };
        // A storage without DefaultsStorage skips the defaults converter. DefaultsDto then keeps
        // whatever value a new CsvDto starts with, rather than being set to null.
        if (storage.DefaultsStorage != null)
        {
            csvDto.DefaultsDto = m_defaultsDtoConverter.ConvertBack(storage.DefaultsStorage);
        }
        return csvDto;
    }
}

[Serializable]
public class CsvDtoStorage
{
    public string CsvFilePath { get; set; }
    public string PreviewHeader { get; set; }
    /// <summary>
    /// A storage whose Separators were never written splits on a comma, and the column texts below
    /// start as empty strings, not null.
    /// </summary>
    public string Separators { get; set; } = ",";

    public string CoreSetText { get; set; } = "";
    public string WellboreNameText { get; set; } = "";
    public string CoreNameText { get; set; } = "";
    public string StartMdText { get; set; } = "";
    public string EndMdText { get; set; } = "";
    public string ImageFileNameText { get; set; } = "";
    public string LengthText { get; set; } = "";
    public string DiameterText { get; set; } = "";
    public string CoreTypeText { get; set; } = "";

    /// <summary>
    /// Every index starts at -1, so an index that was never written can be told apart from one set
    /// to 0.
    /// </summary>
    public int CoreSetIndex { get; set; } = -1;
    public int WellboreNameIndex { get; set; } = -1;
    public int CoreNameIndex { get; set; } = -1;
    public int StartMdIndex { get; set; } = -1;
    public int EndMdIndex { get; set; } = -1;
    public int ImageFileNameIndex { get; set; } = -1;
    public int LengthIndex { get; set; } = -1;
    public int DiameterIndex { get; set; } = -1;
    public int CoreTypeIndex { get; set; } = -1;

    /// <summary>
    /// Has no initializer, so this stays null until Convert fills it, which is why ConvertBack
    /// checks it.
    /// </summary>
    public DefaultsStorage DefaultsStorage { get; set; }
}
