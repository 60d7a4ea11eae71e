/*
 * Hands out one SeismicVolumeSimplifier per identifier and configures it for the given volume
 * data. InitSimplifier reinitialises the cached instance with the data's ranges, then overrides
 * them with the settings stored for that identifier. When none are stored, it builds defaults from
 * the optimization service's upscale factors and stores them for later calls. Finally it computes
 * the upscaled sizes. Because stored settings win over the data, a volume seen before keeps its
 * stored ranges and factors.
 */
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;

internal sealed class SeismicVolumeSimplifierService : ISeismicVolumeSimplifierService
{
    public SeismicVolumeSimplifierService(ISeismicVolumeSimplifierSettingsStorage settingsStorage, IOptimizationService optimization)
    {
        m_settingsStorage = settingsStorage;
        m_optimization = optimization;
        m_simplifiers = [];
    }

    /// <inheritdoc />
    public ISeismicVolumeSimplifier InitSimplifier(IIdentifiable id, SeismicSimplifierData data)
    {
        // Instances are keyed by id.Id and reused, so a caller holding the returned object sees
        // the changes made by every later InitSimplifier call for the same id.
        if (!m_simplifiers.TryGetValue(id.Id, out var simplifier))
        {
            simplifier = m_simplifiers[id.Id] = new SeismicVolumeSimplifier();
        }

        simplifier.Init(
            data.Name,
            data.Start.CrossLine,
            data.Start.InLine,
            data.Start.Trace,
            data.End.CrossLine,
            data.End.InLine,
            data.End.Trace,
            data.Length.CrossLine,
            data.Length.InLine,
            data.Length.Trace,
            data.DomainFactor);

        simplifier.CalculateStepDimensions();

        // Set runs after Init so that stored ranges and upscale factors replace those just taken
        // from data; SetSizes follows so the lengths use the final step counts.
        var storage = GetOrCreateDefaultSettings(id, data);
        simplifier.Set(storage);

        simplifier.SetSizes();

        return simplifier;
    }

    private SeismicVolumeSimplifierSettings GetOrCreateDefaultSettings(IIdentifiable id, SeismicSimplifierData data)
    {
        var storage = m_settingsStorage.Get(id);
        if (storage is not null)
        {
            return storage;
        }

        // Default upscale factors are computed from the full index range and the byte size of one
        // sample.
        var upscaleDto = m_optimization.CalculateSeismic(data.Start.CrossLine, data.Start.InLine, data.Start.Trace, data.End.CrossLine, data.End.InLine, data.End.Trace, GetBytesPerVoxel(data.DataType));

        storage = new SeismicVolumeSimplifierSettings
        {
            StartI = data.Start.CrossLine,
            StartJ = data.Start.InLine,
            StartK = data.Start.Trace,
            EndI = data.End.CrossLine,
            EndJ = data.End.InLine,
            EndK = data.End.Trace,
            UpscaleI = upscaleDto.UpscaleI,
            UpscaleJ = upscaleDto.UpscaleJ,
            UpscaleK = upscaleDto.UpscaleK,
            StorageTypeConvert = "No conversion"
        };

        // Saved so that later calls for this id reuse these factors instead of asking the
        // optimization service again.
        m_settingsStorage.Add(id, storage);

        return storage;
    }

    private int GetBytesPerVoxel(DataType dataType)
    {
        // Byte size of one sample: the 24-bit type has no C# primitive and is given as 3, and any
        // unlisted type throws.
        return dataType switch
        {
            DataType.Boolean => sizeof(bool),
            DataType.SignedInteger8Bit => sizeof(sbyte),
            DataType.SignedInteger16Bit => sizeof(short),
            DataType.SignedInteger24Bit => 3,
            DataType.UnsignedInteger8Bit => sizeof(byte),
            DataType.UnsignedInteger16Bit => sizeof(ushort),
            DataType.SignedInteger32Bit => sizeof(int),
            DataType.SignedInteger64Bit => sizeof(long),
            DataType.Float => sizeof(float),
            _ => throw new ArgumentOutOfRangeException(nameof(dataType), dataType, null)
        };
    }

    private readonly ISeismicVolumeSimplifierSettingsStorage m_settingsStorage;
    private readonly IOptimizationService m_optimization;
    private readonly Dictionary<string, SeismicVolumeSimplifier> m_simplifiers;
}
