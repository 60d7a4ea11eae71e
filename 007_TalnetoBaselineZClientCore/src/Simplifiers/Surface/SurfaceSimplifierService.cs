/*
 * Keeps one SurfaceSimplifier per identifiable Id and re-initialises it on each InitSimplifier
 * call. The order of steps is: Init over the full grid, read the text file, then apply the stored
 * settings. Set therefore overwrites the file values, because stored settings are always non-null
 * here. Default settings come from the optimisation grid and are stored, so later calls reuse
 * them.
 */
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Surface;

internal sealed class SurfaceSimplifierService : ISurfaceSimplifierService
{
    private ISurfaceSimplifierSettingsStorage m_settingsStorage;
    private IOptimizationService m_optimization;

    private readonly Dictionary<string, SurfaceSimplifier> m_simplifiers;

    public SurfaceSimplifierService(ISurfaceSimplifierSettingsStorage settingsStorage, IOptimizationService optimization)
    {
        m_settingsStorage = settingsStorage;
        m_optimization = optimization;

        m_simplifiers = new Dictionary<string, SurfaceSimplifier>();
    }

    public ISurfaceSimplifier InitSimplifier(IIdentifiable id, SurfaceSimplifierData data)
    {
        // The same instance is reused for a repeated Id, so callers holding an earlier reference
        // see the new values.
        if (!m_simplifiers.TryGetValue(id.Id, out var simplifier))
        {
            simplifier = m_simplifiers[id.Id] = new SurfaceSimplifier();
        }

        simplifier.Init(data.Name, 1, 1, data.NumberOfNodes.I, data.NumberOfNodes.J);

        simplifier.GetUpscalingFactors();

        var storage = GetOrCreateDefaultSettings(id, data);
        simplifier.Set(storage);

        return simplifier;
    }

    /// <summary>
    /// Throws KeyNotFoundException if InitSimplifier has not been called for this Id.
    /// </summary>
    public ISurfaceSimplifier GetSimplifier(IIdentifiable id) => m_simplifiers[id.Id];

    private SurfaceSimplifierSettings GetOrCreateDefaultSettings(IIdentifiable id, SurfaceSimplifierData data)
    {
        // Once settings exist for an Id they are returned as stored, even if a later call passes a
        // different node count.
        var settings = m_settingsStorage.Get(id);
        if (settings != null)
            return settings;
        
        var grid = m_optimization.CalculateGrid2D(1, 1, data.NumberOfNodes.I, data.NumberOfNodes.J);
        settings = new SurfaceSimplifierSettings
        {
            StartI = 1,
            StartJ = 1,
            EndI = data.NumberOfNodes.I,
            EndJ = data.NumberOfNodes.J,
            UpscaleI = grid.UpscaleI,
            UpscaleJ = grid.UpscaleJ
        };
        
        m_settingsStorage.Add(id, settings);
        return settings;
    }
}
