/*
 * Converts TIFF settings. It creates the TiffDto or TiffStorage, sets the TIFF-only ReplicateInput
 * flag, then passes the object to the shared CT-scan converter, which fills every common field.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

internal class TiffDtoConverter(ICtScanDtoConverter ctScanDtoConverter) : IDtoConverter<TiffDto, TiffStorage>
{
    private readonly ICtScanDtoConverter m_ctScanDtoConverter = ctScanDtoConverter;

    public TiffStorage Convert(TiffDto dto)
    {
        var storage = new TiffStorage()
        {
            ReplicateInput = dto.ReplicateInput,
        };
        m_ctScanDtoConverter.Convert(dto, storage);
        return storage;
    }

    public TiffDto ConvertBack(TiffStorage storage)
    {
        var tiffDto = new TiffDto()
        {
            ReplicateInput = storage.ReplicateInput,
        };
        m_ctScanDtoConverter.ConvertBack(tiffDto, storage);
        return tiffDto;
    }
}

[Serializable]
public class TiffStorage : CtScanStorage
{
    /// <summary>
    /// Has no initializer, so this defaults to false, while the DicomStorage flag defaults to true.
    /// </summary>
    public bool ReplicateInput { get; set; }
}
