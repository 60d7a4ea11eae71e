/*
 * Keeps the information points in one list guarded by a single lock. Lookups copy or read under
 * that lock. AddOrUpdate and Reset change the list under the lock, then raise CollectionChanged
 * only after releasing it, so a handler may call back into the container without deadlocking.
 */
using System.Collections;
using System.Collections.Specialized;

namespace Talneto.BaselineZ.Client.Domain.InformationPoints;

/// <summary>
/// Keeps the information points in the order they were added; every change is announced.
/// </summary>
public sealed class InformationPointsContainer : IInformationPointsContainer
{
    private readonly object m_lock = new();
    private readonly List<InformationPoint> m_items = new();

    public event NotifyCollectionChangedEventHandler? CollectionChanged;

    public Type ItemType => typeof(InformationPoint);

    public IDomainItem? FindById(string id)
    {
        lock (m_lock)
            return m_items.FirstOrDefault(x => x.Id == id);
    }

    public IEnumerable<InformationPoint> GetItems()
    {
        // The copy is a snapshot that later changes cannot disturb; GetEnumerator enumerates it
        // too.
        lock (m_lock)
            return m_items.ToList();
    }

    public void AddOrUpdate(InformationPoint point)
    {
        NotifyCollectionChangedEventArgs args;
        lock (m_lock)
        {
            // Points match by Id, so a new id appends: a third distinct point reports index 2
            // (Count - 1).
            var index = m_items.FindIndex(x => x.Id == point.Id);
            if (index < 0)
            {
                m_items.Add(point);
                args = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, point, m_items.Count - 1);
            }
            else
            {
                var old = m_items[index];
                m_items[index] = point;
                args = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, point, old, index);
            }
        }

        CollectionChanged?.Invoke(this, args);
    }

    public void Reset()
    {
        lock (m_lock)
            m_items.Clear();

        CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    public IEnumerator<InformationPoint> GetEnumerator() => GetItems().GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
