using Talneto.BaselineZ.Client.Infrastructure.UI;
using DynamicData;
using System.Reactive;

namespace Talneto.BaselineZ.Client.Infrastructure.Dynamic;

/// <summary>
/// An intermediate holder interface for <see cref="IDynamicCache{T}"/>.
/// </summary>
public interface IDynamicCache
{
    /// <summary>
    /// Clear all items.
    /// </summary>
    void Clear();
}

/// <summary>
/// An observable cache interface.
/// </summary>
/// <typeparam name="T">The contained item type.</typeparam>
public interface IDynamicCache<T> : IDynamicCache
    where T : class
{
    /// <summary>
    /// Command to reload all items.
    /// </summary>
    ICommand<CancellationToken, Unit> Refresh { get; }

    /// <summary>
    /// Command to reload an item.
    /// </summary>
    ICommand<string, T> RefreshItem { get; }
    
    /// <summary>
    /// Access to the items themselves, i.e., to bind to or extend.
    /// </summary>
    IObservableCache<T, string> Items { get; }
}
