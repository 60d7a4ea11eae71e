/*
 * Converts the whole image tools state between ImageToolsDto and ImageToolsStorage. Scalar
 * settings are copied directly. Four nested parts (summary, file-name parsing, CSV import,
 * processing options) each go to their own converter, so one call converts the whole tree. Those
 * converters are taken as concrete classes, not through IDtoConverter. On the way back the file
 * filter gets a leading dot, written into the storage itself, before the DTO is built.
 */
using Talneto.BaselineZ.Cores.UI.Controls.ImageTools;
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

internal class ImageToolsDtoConverter(
    SummaryDtoConverter summaryDtoConverter,
    FromFileNameDtoConverter fromFileNameDtoConverter,
    CsvDtoConverter csvDtoConverter,
    ImageProcessingOptionsDtoConverter imageProcessingOptionsDtoConverter) : IDtoConverter<ImageToolsDto, ImageToolsStorage>
{
    private readonly SummaryDtoConverter m_summaryDtoConverter = summaryDtoConverter;
    private readonly FromFileNameDtoConverter m_fromFileNameDtoConverter = fromFileNameDtoConverter;
    private readonly CsvDtoConverter m_csvDtoConverter = csvDtoConverter;
    private readonly ImageProcessingOptionsDtoConverter m_imageProcessingOptionsDtoConverter = imageProcessingOptionsDtoConverter;

    public ImageToolsStorage Convert(ImageToolsDto dto)
    {
        return new ImageToolsStorage
        {
            SummaryStorage = m_summaryDtoConverter.Convert(dto.SummaryDto),
            Name = dto.Name,
            CropEnd = dto.CropEnd,
            Degrees = dto.Degrees,
            FileFilter = dto.FileExtension,
            InputFolder = dto.InputFolder,
            IsHorizontal = dto.IsHorizontal,
            Nk = dto.NK,
            OutputFile = dto.OutputFile,
            OutputPath = dto.OutputPath,
            ImportMode = dto.ImportMode,
            FromFileNameStorage = m_fromFileNameDtoConverter.Convert(dto.FromFileNameDto),
            CsvStorage = m_csvDtoConverter.Convert(dto.CsvDto),
            ImageProcessingOptionsStorage = m_imageProcessingOptionsDtoConverter.Convert(dto.ImageProcessingOptionsDto)
        };
    }

    /// <summary>
    /// Changes storage before reading it. For example, a saved "png" becomes ".png" in storage and
    /// then in FileExtension, while null, empty and already dotted values are left alone.
    /// </summary>
    public ImageToolsDto ConvertBack(ImageToolsStorage storage)
    {
        if (!string.IsNullOrEmpty(storage.FileFilter) && !storage.FileFilter.StartsWith("."))
        {
            storage.FileFilter = "." + storage.FileFilter;
        }

        return new ImageToolsDto
        {
            SummaryDto = m_summaryDtoConverter.ConvertBack(storage.SummaryStorage),
            Name = storage.Name,
            CropEnd = storage.CropEnd,
            Degrees = storage.Degrees,
            FileExtension = storage.FileFilter,
            InputFolder = storage.InputFolder,
            IsHorizontal = storage.IsHorizontal,
            NK = storage.Nk,
            OutputFile = storage.OutputFile,
            OutputPath = storage.OutputPath,
            ImportMode = storage.ImportMode,
            FromFileNameDto = m_fromFileNameDtoConverter.ConvertBack(storage.FromFileNameStorage),
            CsvDto = m_csvDtoConverter.ConvertBack(storage.CsvStorage),
            ImageProcessingOptionsDto = m_imageProcessingOptionsDtoConverter.ConvertBack(storage.ImageProcessingOptionsStorage)
        };
    }
}

[Serializable]
public class ImageToolsStorage
{
    public string OutputPath { get; set; }
    public string OutputFile { get; set; }
    public string Name { get; set; }
    public string InputFolder { get; set; }
    public int Nk { get; set; }
    public int Degrees { get; set; }
    public bool IsHorizontal { get; set; }
    public bool CropEnd { get; set; }
    public string FileFilter { get; set; }
    public ImageToolsImportMode ImportMode { get; set; }
    /// <summary>
    /// The nested storages start as new instances. A storage created without them therefore still
    /// gives each sub-converter an object holding that class's own defaults, such as a comma
    /// separator or -1 indexes.
    /// </summary>
    public SummaryStorage SummaryStorage { get; set; } = new();
    public FromFileNameStorage FromFileNameStorage { get; set; } = new();
    public CsvDtoStorage CsvStorage { get; set; } = new();
    public ImageProcessingOptionsStorage ImageProcessingOptionsStorage { get; set; } = new();
}
