using System.Reactive.Linq;

namespace Talneto.BaselineZ.Client.UI;

public static class ObservableEx
{
    /// <summary>
    /// Runs the asynchronous action for each value, one after another in their order, and passes
    /// each value on once its action has finished.
    /// </summary>
    public static IObservable<T> DoAsync<T>(this IObservable<T> source, Func<T, Task> action)
        => source.Select(x => Observable.FromAsync(async () =>
        {
            await action(x);
            return x;
        })).Concat();
}
