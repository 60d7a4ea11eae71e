namespace Talneto.BaselineZ.Client.Infrastructure.UI;

/// <summary>
/// A bindable command: a plain <see cref="System.Windows.Input.ICommand"/> for views that also
/// tells when it can run, whether it runs and what it threw.
/// </summary>
public interface ICommand : System.Windows.Input.ICommand
{
    /// <summary>
    /// Whether the command can run now: false while it runs or while its condition is false.
    /// </summary>
    new IObservable<bool> CanExecute { get; }

    /// <summary>
    /// Is the command running?
    /// </summary>
    bool IsExecuting { get; }

    /// <summary>
    /// The errors thrown by the command's body.
    /// </summary>
    IObservable<Exception> OnError { get; }
}

/// <summary>
/// A command whose results are observable.
/// </summary>
/// <typeparam name="TParam">The parameter type.</typeparam>
/// <typeparam name="TResult">The result type.</typeparam>
public interface ICommand<in TParam, out TResult> : ICommand, IObservable<TResult>
{
    /// <summary>
    /// Starts the command at once; the returned observable gives its result (or its error) to
    /// every subscriber, and can be awaited.
    /// </summary>
    IObservable<TResult> Execute(TParam parameter = default!);
}
