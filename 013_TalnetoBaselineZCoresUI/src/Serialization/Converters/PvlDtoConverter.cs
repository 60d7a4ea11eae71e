/*
 * Converts PVL settings. It builds the PvlNcDto or PvlStorage, sets the two PVL-only fields Njorg
 * and VoxelType, then lets the shared CT-scan converter fill every common field of the same
 * object.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

internal class PvlDtoConverter(ICtScanDtoConverter ctScanDtoConverter) : IDtoConverter<PvlNcDto, PvlStorage>
{
    private readonly ICtScanDtoConverter m_ctScanDtoConverter = ctScanDtoConverter;

    public PvlStorage Convert(PvlNcDto dto)
    {
        var storage = new PvlStorage()
        {
            Njorg = dto.Njorg,
            VoxelType = dto.VoxelType,
        };
        m_ctScanDtoConverter.Convert(dto, storage);
        return storage;
    }

    public PvlNcDto ConvertBack(PvlStorage storage)
    {
        var pvlDto = new PvlNcDto()
        {
            Njorg = storage.Njorg, VoxelType = storage.VoxelType,
        };
        // Runs after the PVL fields are set. The shared converter writes only common fields, so
        // Njorg and VoxelType are kept.
        m_ctScanDtoConverter.ConvertBack(pvlDto, storage);
        return pvlDto;
    }
}

[Serializable]
public class PvlStorage : CtScanStorage
{
    public int Njorg { get; set; }
    public int VoxelType { get; set; }
}
