// Stand-in for ReactiveUI.WPF's main thread scheduler: work runs on the dispatcher of the running
// WPF Application; with no Application (a test, a tool) it runs on the default scheduler.
using System.Reactive.Concurrency;
using System.Windows;
using System.Windows.Threading;

namespace ReactiveUI.Wpf;

internal sealed class DispatcherMainThreadScheduler : LocalScheduler
{
    public override IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
    {
        var dispatcher = Application.Current?.Dispatcher;
        IScheduler scheduler = dispatcher is null
            ? DefaultScheduler.Instance
            : new SynchronizationContextScheduler(new DispatcherSynchronizationContext(dispatcher));
        return scheduler.Schedule(state, dueTime, action);
    }
}
