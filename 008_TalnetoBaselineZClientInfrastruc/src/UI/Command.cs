/*
 * The factory methods wrap synchronous and asynchronous bodies so that every command runs a
 * Task-returning body. Command<TParam,TResult> combines the caller's condition with its own
 * running flag into CanExecute. It keeps the latest value for the synchronous WPF query and raises
 * CanExecuteChanged on the main thread. Execute starts the body at once and returns an
 * AsyncSubject holding the single result or error. Results also go to every Subscribe observer,
 * and errors go to OnError.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Talneto.BaselineZ.Client.Infrastructure.Application;

namespace Talneto.BaselineZ.Client.Infrastructure.UI;

/// <summary>
/// Creates <see cref="ICommand{TParam,TResult}"/> instances. A command without a canExecute
/// observable can always run (except while it is running).
/// </summary>
public static class Command
{
    /// <summary>
    /// A synchronous body runs before Execute returns, because RunAsync runs synchronously up to
    /// its first unfinished await; a throw is still caught there and reported.
    /// </summary>
    public static ICommand<Unit, Unit> Create(Action execute, IObservable<bool>? canExecute = null) =>
        new Command<Unit, Unit>(_ => { execute(); return Task.FromResult(Unit.Default); }, canExecute);

    public static ICommand<Unit, TResult> Create<TResult>(Func<TResult> execute, IObservable<bool>? canExecute = null) =>
        new Command<Unit, TResult>(_ => Task.FromResult(execute()), canExecute);

    public static ICommand<TParam, Unit> Create<TParam>(Action<TParam> execute, IObservable<bool>? canExecute = null) =>
        new Command<TParam, Unit>(x => { execute(x); return Task.FromResult(Unit.Default); }, canExecute);

    public static ICommand<TParam, TResult> Create<TParam, TResult>(Func<TParam, TResult> execute, IObservable<bool>? canExecute = null) =>
        new Command<TParam, TResult>(x => Task.FromResult(execute(x)), canExecute);

    public static ICommand<Unit, Unit> CreateAsync(Func<Task> execute, IObservable<bool>? canExecute = null) =>
        new Command<Unit, Unit>(async _ => { await execute(); return Unit.Default; }, canExecute);

    public static ICommand<Unit, TResult> CreateAsync<TResult>(Func<Task<TResult>> execute, IObservable<bool>? canExecute = null) =>
        new Command<Unit, TResult>(_ => execute(), canExecute);

    public static ICommand<TParam, Unit> CreateAsync<TParam>(Func<TParam, Task> execute, IObservable<bool>? canExecute = null) =>
        new Command<TParam, Unit>(async x => { await execute(x); return Unit.Default; }, canExecute);

    public static ICommand<TParam, TResult> CreateAsync<TParam, TResult>(Func<TParam, Task<TResult>> execute, IObservable<bool>? canExecute = null) =>
        new Command<TParam, TResult>(execute, canExecute);
}

/// <summary>
/// The command behind <see cref="Command"/>: runs an asynchronous body, tracks whether it is
/// running, and hands on its results and errors.
/// </summary>
public sealed class Command<TParam, TResult> : ICommand<TParam, TResult>, IDisposable
{
    private readonly Func<TParam, Task<TResult>> m_execute;
    private readonly Subject<TResult> m_results = new();
    private readonly Subject<Exception> m_errors = new();
    private readonly BehaviorSubject<bool> m_condition;
    private readonly BehaviorSubject<bool> m_executing = new(false);
    private readonly IDisposable? m_conditionSubscription;
    private readonly IDisposable m_canExecuteSubscription;
    private volatile bool m_canExecute;

    public Command(Func<TParam, Task<TResult>> execute, IObservable<bool>? canExecute = null)
    {
        m_execute = execute;
        // Without a condition the command can run at once; with one it waits for its first value.
        m_condition = new BehaviorSubject<bool>(canExecute is null);
        // Errors from the condition go to OnError; the condition then keeps its last value.
        m_conditionSubscription = canExecute?.Subscribe(m_condition.OnNext, m_errors.OnNext);
        // For example, with the condition true and a run in progress, CanExecute is true && !true
        // = false; DistinctUntilChanged drops repeats such as true followed by true.
        CanExecute = m_condition.CombineLatest(m_executing, (condition, executing) => condition && !executing)
            .DistinctUntilChanged();
        m_canExecuteSubscription = CanExecute.Subscribe(x =>
        {
            // The flag is volatile because this callback may run on any thread, while WPF reads
            // the flag through ICommand.CanExecute.
            m_canExecute = x;
            // Raised through the main-thread scheduler so that WPF handlers of CanExecuteChanged
            // run on the UI thread.
            BzApp.MainThreadScheduler.Schedule(() => CanExecuteChanged?.Invoke(this, EventArgs.Empty));
        });
    }

    public event EventHandler? CanExecuteChanged;

    public IObservable<bool> CanExecute { get; }

    public bool IsExecuting => m_executing.Value;

    public IObservable<Exception> OnError => m_errors.AsObservable();

    public IObservable<TResult> Execute(TParam parameter = default!)
    {
        // An AsyncSubject replays its final value to late subscribers, so the caller can subscribe
        // or await after the run has already finished.
        var result = new AsyncSubject<TResult>();
        // The task is discarded; exceptions from the body are caught inside RunAsync and reach the
        // caller through result and OnError.
        _ = RunAsync(parameter, result);
        return result.AsObservable();
    }

    private async Task RunAsync(TParam parameter, AsyncSubject<TResult> result)
    {
        // Set before the body starts, so CanExecute is false for the whole run.
        m_executing.OnNext(true);
        TResult value;
        try
        {
            value = await m_execute(parameter);
        }
        catch (Exception e)
        {
            // The running flag is cleared before the error is published, so an error observer
            // already sees the command able to run again.
            m_executing.OnNext(false);
            m_errors.OnNext(e);
            result.OnError(e);
            return;
        }

        m_executing.OnNext(false);
        m_results.OnNext(value);
        result.OnNext(value);
        result.OnCompleted();
    }

    /// <summary>
    /// A plain Subject does not replay, so a subscriber sees only the results of runs that finish
    /// after it subscribes.
    /// </summary>
    public IDisposable Subscribe(IObserver<TResult> observer) => m_results.Subscribe(observer);

    /// <summary>
    /// Returns the cached latest value and ignores the parameter.
    /// </summary>
    bool System.Windows.Input.ICommand.CanExecute(object? parameter) => m_canExecute;

    void System.Windows.Input.ICommand.Execute(object? parameter)
    {
        // Errors reach OnError; the view that ran the command does not see them.
        Execute(parameter is TParam p ? p : default!).Subscribe(_ => { }, _ => { });
    }

    /// <summary>
    /// Completing the subjects ends the streams of every Subscribe and OnError observer.
    /// </summary>
    public void Dispose()
    {
        m_conditionSubscription?.Dispose();
        m_canExecuteSubscription.Dispose();
        m_results.OnCompleted();
        m_errors.OnCompleted();
    }
}
