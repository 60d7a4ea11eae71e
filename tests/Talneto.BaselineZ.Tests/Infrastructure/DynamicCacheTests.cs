/*
 * Checks that a DynamicCache reloads its items through the request query each time its refresh
 * signal fires, keeps its items when a load fails, and can refresh one item by key. The handler
 * returns whatever Next holds, so each step sets Next and then starts a load.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Query;
using Talneto.BaselineZ.Contracts;
using Xunit;

namespace Talneto.BaselineZ.Tests.Infrastructure;

public class DynamicCacheTests
{
    private sealed record Names : IRequest<Results<string>>;

    private sealed class NamesHandler : IRequestHandler<Names, Results<string>>
    {
        public Results<string> Next { get; set; } = new[] { "a", "b" };

        public Task<Results<string>> ProcessAsync(Names request, CancellationToken token = default) => Task.FromResult(Next);
    }

    private sealed class NamesCache : DynamicCache<string>
    {
        /// <summary>
        /// The identity key selector makes each string its own key.
        /// </summary>
        public NamesCache(IQuery query, IObservable<Unit> signal) : base(x => x, query) => RefreshSignal = signal;

        protected override IRequest<Results<string>> Load() => new Names();
    }

    [Fact]
    public async Task Each_signal_reloads_through_the_query_and_a_failed_load_keeps_the_items()
    {
        var handler = new NamesHandler();
        var signal = new Subject<Unit>();
        var cache = new NamesCache(new RequestQuery(new IRequestHandler[] { handler }), signal);

        signal.OnNext(Unit.Default);
        // The items are sorted so that the check does not depend on the order the cache keeps.
        Assert.Equal(new[] { "a", "b" }, cache.Items.Items.Order());

        handler.Next = Result.Error("offline");
        await cache.Refresh.Execute(CancellationToken.None);
        // The error result left the two earlier items in place.
        Assert.Equal(2, cache.Items.Count);

        handler.Next = new[] { "c" };
        Assert.Equal("c", await cache.RefreshItem.Execute("c"));
        // Only "c" is left, so a and b are gone after this reload.
        Assert.Equal(new[] { "c" }, cache.Items.Keys);
    }
}
