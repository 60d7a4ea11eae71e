using System.Reactive;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Infrastructure.UI;

/// <summary>
/// A dialog step: <see cref="Execute"/> validates, runs <see cref="ExecuteAsync"/>, keeps its
/// <see cref="Result"/> and closes on success; a failed or cancelled result keeps it open.
/// </summary>
public class WorkflowViewModel : ValidatableViewModel
{
    public WorkflowViewModel()
    {
        Close = Command.Create(() => { });
        Cancel = Command.Create(() =>
        {
            Result = Result.Cancelled;
            Close.Execute();
        });
        Execute = Command.CreateAsync(RunAsync,
            this.WhenAnyValue(x => x.CanExecute).Select(x => x ?? Observable.Return(true)).Switch());
    }

    public string Title
    {
        get => GetOrDefault(string.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// The outcome of the last run; Nothing until the workflow has run.
    /// </summary>
    public Result Result
    {
        get => GetOrDefault(Result.Nothing);
        protected set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// True while <see cref="Execute"/> runs.
    /// </summary>
    public bool IsBusy
    {
        get => GetOrDefault(false);
        protected set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// The work of the workflow; succeeds at once unless a derived class sets it.
    /// </summary>
    public Func<Task<Result>> ExecuteAsync { get; protected set; } = () => Task.FromResult(Result.Success);

    /// <summary>
    /// When <see cref="Execute"/> may run; always, unless a derived class sets it.
    /// </summary>
    public IObservable<bool>? CanExecute
    {
        get => GetOrDefault<IObservable<bool>?>();
        protected set => RaiseAndSetIfChanged(value);
    }

    public ICommand<Unit, Result> Execute { get; }

    /// <summary>
    /// Sets the Cancelled result and closes.
    /// </summary>
    public ICommand<Unit, Unit> Cancel { get; }

    /// <summary>
    /// Signals that the workflow is done; its host closes the view.
    /// </summary>
    public ICommand<Unit, Unit> Close { get; }

    private async Task<Result> RunAsync()
    {
        IsBusy = true;
        try
        {
            var validation = await Validate.Execute();
            if (!validation.IsValid)
                return Result.Nothing;

            var result = await ExecuteAsync();
            Result = result;
            if (!result.Failed && result != Result.Cancelled)
                Close.Execute();

            return result;
        }
        finally
        {
            IsBusy = false;
        }
    }
}
