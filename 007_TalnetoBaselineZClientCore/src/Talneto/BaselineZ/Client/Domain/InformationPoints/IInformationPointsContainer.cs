using System.Collections.Specialized;

namespace Talneto.BaselineZ.Client.Domain.InformationPoints;

/// <summary>
/// The information points of the active project, held on the client.
/// </summary>
public interface IInformationPointsContainer : IDomainContainer, IEnumerable<InformationPoint>, INotifyCollectionChanged
{
    IEnumerable<InformationPoint> GetItems();

    /// <summary>
    /// Adds the point, or replaces the one with the same id.
    /// </summary>
    void AddOrUpdate(InformationPoint point);

    /// <summary>
    /// Removes every point.
    /// </summary>
    void Reset();
}
