/*
 * Converts DICOM import settings. It creates the DicomDto or DicomStorage, sets the three
 * DICOM-only fields, then passes the same object to the shared CT-scan converter, which fills
 * every common field.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

internal class DicomDtoConverter(ICtScanDtoConverter ctScanDtoConverter) : IDtoConverter<DicomDto, DicomStorage>
{
    private readonly ICtScanDtoConverter m_ctScanDtoConverter = ctScanDtoConverter;

    public DicomStorage Convert(DicomDto dto)
    {
        var storage = new DicomStorage()
        {
            CenterX = dto.CenterX,
            CenterY = dto.CenterY,
            ReplicateInput = dto.ReplicateInput,
        };
        m_ctScanDtoConverter.Convert(dto, storage);
        return storage;
    }

    public DicomDto ConvertBack(DicomStorage storage)
    {
        var dicomDto = new DicomDto()
        {
            CenterX = storage.CenterX,
            CenterY = storage.CenterY,
            ReplicateInput = storage.ReplicateInput,
        };
        // The shared ConvertBack throws on an unknown colour set name and rewrites
        // storage.FileFilter in place.
        m_ctScanDtoConverter.ConvertBack(dicomDto, storage);
        return dicomDto;
    }
}
[Serializable]
public class DicomStorage : CtScanStorage
{
    public int CenterX { get; set; }
    public int CenterY { get; set; }
    /// <summary>
    /// Defaults to true, while ReplicateInput in TiffStorage defaults to false.
    /// </summary>
    public bool ReplicateInput { get; set; } = true;
}
