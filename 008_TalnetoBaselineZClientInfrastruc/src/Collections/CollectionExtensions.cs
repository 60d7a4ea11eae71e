using System.Collections.ObjectModel;

namespace Talneto.BaselineZ.Client.Infrastructure.Collections;

public static class CollectionExtensions
{
    /// <summary>
    /// Adds the items one by one, so each raises its own notice (RangeObservableCollection has its
    /// own AddRange with one notice).
    /// </summary>
    public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
    {
        foreach (var item in items)
        {
            collection.Add(item);
        }
    }
}
