/*
 * Holds the in-memory lists of core sets, wellbores, log sets, logs, information points and
 * outcrops, exposes them as mutable lists, and offers lookup by identifier across them; Reset
 * empties every list.
 */
namespace Talneto.BaselineZ.Cores.Application.Services;

using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Client.Data.Query;

public sealed class CoresRepository
{
    /// <summary>
    /// A fixed identifier string, which the solution service reuses as the solution id.
    /// </summary>
    public string Id => "3DACAD21-DADD-4CEF-90F9-264C651A0008";

    public IList<CoreSet> CoreSets => m_cache;

    public IList<Wellbore> Wellbores => m_wellbores;

    public IList<CoreLogSet> LogSets => m_logSets;

    public IList<InformationPoint> InformationPoints => m_points;

    public IList<Outcrop> Outcrops => m_outcrops;

    public IList<CoreLogBase> Logs => m_logs;

    /// <summary>
    /// Searches the collections in the order they are concatenated, keeps only items of type T, and
    /// returns the first whose Id equals the given one, or null when none matches.
    /// </summary>
    public T? Get<T>(IIdentifiable id) where T : CoreItem
        => Array.Empty<CoreItem>()
            .Concat(Outcrops)
            .Concat(Wellbores)
            .Concat(LogSets)
            .Concat(Logs)
            .Concat(Logs.Select(x => x.Logs))
            .Concat(InformationPoints)
            .Concat(CoreSets)
            .Concat(CoreSets.SelectMany(x => x.Cores))
            .Concat(CoreSets.SelectMany(x => x.Cores).SelectMany(x => x.Images))
            .OfType<T>()
            .FirstOrDefault(core => core.Id == id.Id);

    /// <summary>
    /// Matches each point by the Id of its target cast to IIdentifiable and copies the matches into
    /// a list.
    /// </summary>
    public IEnumerable<InformationPoint> GetInformationPoints(IIdentifiable target)
    {
        return InformationPoints
            .Where(x => ((IIdentifiable)x.Point.Target).Id == target.Id)
            .ToList();
    }

    public void Reset()
    {
        m_cache.Clear();
        m_wellbores.Clear();
        m_logSets.Clear();
        m_logs.Clear();
        m_points.Clear();
        m_outcrops.Clear();
    }

    private readonly List<CoreSet> m_cache = new();
    private readonly List<Wellbore> m_wellbores = new();
    private readonly List<CoreLogSet> m_logSets = new();
    private readonly List<InformationPoint> m_points = new();
    private readonly List<Outcrop> m_outcrops = new();
    private readonly List<CoreLogBase> m_logs = new();
}
