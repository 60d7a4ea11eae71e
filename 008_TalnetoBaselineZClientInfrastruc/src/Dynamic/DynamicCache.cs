using System.Reactive;
using System.Reactive.Disposables;
using DynamicData;
using Talneto.BaselineZ.Client.Infrastructure.Query;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Infrastructure.Dynamic;

/// <summary>
/// A keyed cache filled by the request that <see cref="Load"/> builds, sent through
/// <see cref="IQuery"/>; it reloads on <see cref="Refresh"/> and on each <see cref="RefreshSignal"/>.
/// </summary>
/// <typeparam name="T">The contained item type.</typeparam>
public abstract class DynamicCache<T> : IDynamicCache<T>, IDisposable
    where T : class
{
    private readonly SourceCache<T, string> m_items;
    private readonly IQuery m_query;
    private readonly SerialDisposable m_signal = new();
    private CancellationTokenSource? m_loading;

    protected DynamicCache(Func<T, string> key, IQuery query)
    {
        m_items = new SourceCache<T, string>(key);
        m_query = query;
        Items = m_items.AsObservableCache();
        Refresh = Command.CreateAsync<CancellationToken, Unit>(async token =>
        {
            await LoadAsync(token);
            return Unit.Default;
        });
        RefreshItem = Command.CreateAsync<string, T>(async id =>
        {
            await LoadAsync(CancellationToken.None);
            return m_items.Lookup(id) is { HasValue: true } item ? item.Value : null!;
        });
    }

    public ICommand<CancellationToken, Unit> Refresh { get; }

    public ICommand<string, T> RefreshItem { get; }

    public IObservableCache<T, string> Items { get; }

    /// <summary>
    /// Each value reloads the cache, cancelling a load still running.
    /// </summary>
    protected IObservable<Unit>? RefreshSignal
    {
        get;
        set
        {
            field = value;
            m_signal.Disposable = value?.Subscribe(_ =>
            {
                var loading = new CancellationTokenSource();
                Interlocked.Exchange(ref m_loading, loading)?.Cancel();
                Refresh.Execute(loading.Token);
            });
        }
    }

    /// <summary>
    /// The request whose results fill the cache.
    /// </summary>
    protected abstract IRequest<Results<T>> Load();

    public void Clear() => m_items.Clear();

    private async Task LoadAsync(CancellationToken token)
    {
        var results = await m_query.ProcessAsync(Load(), token);
        // A failed or cancelled load keeps what the cache holds.
        if (token.IsCancellationRequested || results.Failed || results.Inner == Result.Cancelled)
            return;

        m_items.Edit(items =>
        {
            items.Clear();
            items.AddOrUpdate(results.Values);
        });
    }

    public void Dispose()
    {
        m_signal.Dispose();
        m_loading?.Cancel();
        m_items.Dispose();
    }
}
