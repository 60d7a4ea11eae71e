namespace Talneto.BaselineZ.Client.Infrastructure.Disposables;

public static class DisposableExtensions
{
    /// <summary>
    /// Adds the item to a collection of disposables (such as a CompositeDisposable) and returns it.
    /// Where ReactiveUI's DisposeWith(CompositeDisposable) is also in scope, that one is the
    /// better match, so the two do not clash.
    /// </summary>
    public static T DisposeWith<T>(this T item, ICollection<IDisposable> disposables)
        where T : IDisposable
    {
        disposables.Add(item);
        return item;
    }
}
