using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;

/// <summary>
/// This is a singleton storage for individual Grid3D models that will persist during the program lifetime.
/// This serves as a local store for the session.  Every time we create a new view (from clicking eg Grids folder)
/// we will obtain the simplifier initial parameters from this service.
/// </summary>
internal sealed class Grid3DSimplifierService : IGrid3DSimplifierService
{
    private IGrid3DSimplifierSettingsStorage settingsStorage;
    private IOptimizationService optimizationService;

    public Grid3DSimplifierService(IGrid3DSimplifierSettingsStorage settingsStorage, IOptimizationService optimization)
    {
        this.settingsStorage = settingsStorage;
        this.optimizationService = optimization;
        m_simplifiers = new Dictionary<string, Grid3DSimplifier>();
    }

    /// <summary>
    /// A simplifier is reused per id, but Init resets its ranges to the full grid before stored or
    /// default settings are applied.
    /// </summary>
    public IGrid3DSimplifier InitSimplifier(IIdentifiable id, Grid3DSimplifierData data)
    {
        if (!m_simplifiers.TryGetValue(id.Id, out var grid3d))
        {
            grid3d = m_simplifiers[id.Id] = new Grid3DSimplifier();
        }

        grid3d.Init(data.Name, 1, 1, 1, data.NumberOfCells.I, data.NumberOfCells.J, data.NumberOfCells.K);

        var settings = GetOrCreateDefaultSettings(id, data);
        grid3d.Set(settings);
        return grid3d;
    }

    public IGrid3DSimplifier GetSimplifier(IIdentifiable id)
    {
        // Throws KeyNotFoundException when InitSimplifier has not yet run for this id.
        return m_simplifiers[id.Id];
    }

    /// <summary>
    /// Only the first call per id asks the optimization service; its result is stored and returned
    /// on every later call.
    /// </summary>
    private Grid3DSimplifierSettings GetOrCreateDefaultSettings(IIdentifiable id, Grid3DSimplifierData data)
    {
        var settings = settingsStorage.Get(id);
        if (settings != null)
        {
            return settings;
        }

        var upscale = optimizationService.CalculateGrid3D(1, 1, 1, 
                                        data.NumberOfCells.I, 
                                        data.NumberOfCells.J, 
                                        data.NumberOfCells.K);

        settings = new Grid3DSimplifierSettings
        {
            StartI = 1,
            StartJ = 1,
            StartK = 1,
            EndI = data.NumberOfCells.I,
            EndJ = data.NumberOfCells.J,
            EndK = data.NumberOfCells.K,
            UpscaleI = upscale.UpscaleI,
            UpscaleJ = upscale.UpscaleJ,
            UpscaleK = upscale.UpscaleK,
        };

        settingsStorage.Add(id, settings);
        return settings;
    }

    readonly Dictionary<string, Grid3DSimplifier> m_simplifiers;
}
