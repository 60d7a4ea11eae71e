/*
 * Keeps one WellSimplifier per Id, all sharing the same settings service. Each InitSimplifier call
 * renames the simplifier and re-reads its file.
 */
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Well;

internal sealed class WellSimplifierService : IWellSimplifierService
{
    private ISimplifierSettingsService m_simplifierSettings;

    private readonly Dictionary<string, WellSimplifier> m_simplifiers;

    public WellSimplifierService(ISimplifierSettingsService settingsStorage)
    {
        m_simplifierSettings = settingsStorage;

        m_simplifiers = new Dictionary<string, WellSimplifier>();
    }

    public IWellSimplifier InitSimplifier(IIdentifiable id, string name)
    {
        if (!m_simplifiers.TryGetValue(id.Id, out var simplifier))
        {
            simplifier = m_simplifiers[id.Id] = new WellSimplifier(m_simplifierSettings);
        }

        simplifier.Init(name);

        simplifier.GetUpscalingFactors();

        return simplifier;
    }

    /// <summary>
    /// Throws KeyNotFoundException for an Id never passed to InitSimplifier.
    /// </summary>
    public IWellSimplifier GetSimplifier(IIdentifiable id) => m_simplifiers[id.Id];
}
