/*
 * Holds the current well simplification settings, starting from the defaults and reset to them
 * each time the injected solution service raises SolutionClosed.
 */
using Talneto.BaselineZ.Client.Application.Services;

namespace Talneto.BaselineZ.Client.Core.Simplifiers;

internal sealed class SimplifierSettingsService : ISimplifierSettingsService
{
    public WellSimplifierSettings Settings { get; set; } = WellSimplifierSettings.Default;

    public SimplifierSettingsService(ISolutionService solution)
    {
        solution.SolutionClosed += (_, _) => Settings = WellSimplifierSettings.Default;
    }
}
