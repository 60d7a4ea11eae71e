/*
 * Drives the publish page. The user picks a selection command to refresh the sync tree. Push then
 * opens a confirmation page, asks again for demo projects, and sends a SyncCommand through the
 * command bus while copying its progress into StatusMessage and ProgressPercentage. Cancel reaches
 * the running push through a token source shared by the constructor's lambdas, which is set only
 * while a sync runs. IsEnabled follows the connection's user and whether Push is executing, and
 * failed push results are shown through the logger.
 */
using System.Reactive;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Commands;
using Talneto.BaselineZ.Client.UI.Commands.Select;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Sync;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

public sealed class PublishViewModel : DynamicBase, IAppPage
{
    public SyncTreeViewModel Tree { get; }
    public List<SelectCommandModel> SelectCommands { get; }
    public ICommand<ISelectCommand, Unit> Select { get; }
    public ICommand<Unit, Result> Push { get; }
    public ICommand<Unit, Unit> Cancel { get; }

    private readonly ICommandBus m_commandBus;

    public PublishViewModel(SyncTreeViewModel tree, 
                            ICommandBus commandBus,
                            IQuestionService question,
                            IBaselineZLogger logger,
                            IEnumerable<ISelectCommand> selectCommands, 
                            IRouter<PushConfirmationViewModel> confirm,
                            IProjects projects,
                            IConnection connection)
    {
        m_commandBus = commandBus;
        Tree = tree;
        // Copies the injected commands into a list so an empty set can be detected. With none
        // registered, a single SelectAllCommand is added, so the page always offers at least one
        // selection.
        var commands = selectCommands.ToList();
        if (commands.Count == 0)
        {
            commands.Add(new SelectAllCommand());
        }
        SelectCommands = commands.Select(x => new SelectCommandModel(x)).ToList();

        Select = Command.CreateAsync<ISelectCommand>(async cmd =>
        {
            await Tree.Refresh.Execute(cmd);
        });

        // Shared between Cancel and Push. It is null while idle, so Cancel does nothing then. Push
        // assigns it for the duration of the sync and clears it in the finally block.
        CancellationTokenSource? source = null;
        Cancel = Command.Create(() => source?.Cancel());

        connection.WhenAnyValue(x => x.User)
            .Subscribe(x => IsConnected = x is not null);

        Push = Command.CreateAsync(async () =>
        {
            ProgressPercentage = 0;
            StatusMessage = "Confirm push and provide commit message";
            var vm = confirm.CreateDefaultViewModel();
            vm.Project = projects.Active;
            vm.Tree = Tree.Tree;
            confirm.Navigate(vm);

            // Any result other than Success from the confirmation page ends the push with that
            // same result. This happens before a token source or command is created.
            if (vm.Result != Result.Success)
            {
                return vm.Result;
            }

            // Demo projects need a second confirmation. Declining the warning returns Cancelled
            // rather than the warning's own result.
            if (vm.Project.IsDemo && question.Warning($"Are you sure you want to update demo project {vm.Project.Name}?", "Update demo project") != Result.Success)
            {
                return Result.Cancelled;
            }

            // usource disposes the token source when the lambda ends, while source exposes the
            // same instance to Cancel.
            using var usource = source = new CancellationTokenSource();

            var command = new SyncCommand(vm.Project.Id, vm.Comment, Tree.Tree)
            {
                CancelToken = source.Token
            };

            // Forwards each progress event of the command into the bound properties. Disposing the
            // subscription when the lambda exits detaches the handler from command.Progress.
            using var _ = Observable.FromEventPattern<Progress>(e => command.Progress.ProgressChanged += e,
                                                                e => command.Progress.ProgressChanged -= e)
                                    .Select(x => x.EventArgs)
                                    .Subscribe(value =>
                                    {
                                        ProgressPercentage = value.Percentage;
                                        StatusMessage = value.Step;
                                    });
            
            try
            {
                return await commandBus.SendAsync(command);
            }
            finally
            {
                // The finally block runs before the using declarations dispose the token source at
                // the end of the scope. So once the sync finishes, Cancel finds null rather than a
                // disposed source.
                source = null;
            }
        });

        // Runs whenever the connection state or Push's CanExecute emits. The emitted value is
        // ignored and both flags are read afresh, so IsEnabled is true only while connected and no
        // push is running.
        Observable.Merge(this.WhenAnyValue(x => x.IsConnected), Push.CanExecute)
            .Subscribe(_ =>
            {
                IsEnabled = IsConnected && !Push.IsExecuting;
            });

        // Push emits each returned result. Failed ones are logged, with Details appended on a new
        // line when it is not blank.
        Push.Where(x => x.Failed)
            .Subscribe(result =>
            {
                var message = string.IsNullOrWhiteSpace(result.Details) ? result.Message : result.Message + "\n" + result.Details;
                logger.ShowError(message);
            });

    }

    

    public string? StatusMessage { get => GetOrDefault<string?>(null); set => RaiseAndSetIfChanged(value); }
    public double ProgressPercentage { get => GetOrDefault<double>(0d); set => RaiseAndSetIfChanged(value); }
    public bool IsConnected { get => GetOrDefault<bool>(false); set => RaiseAndSetIfChanged(value); }
    public bool IsEnabled { get => GetOrDefault<bool>(false); set => RaiseAndSetIfChanged(value); }
    /// <summary>Whether the page shows its own bar of select commands (the shell shows them in its toolbar instead).</summary>
    public bool ShowCommandBar { get => GetOrDefault<bool>(true); set => RaiseAndSetIfChanged(value); }
    public string Name => "Publish";

    /// <summary>
    /// Leaves the decision to a CanPublishCommand sent on the bus. ReconcileViewModel awaits this
    /// before switching to the page.
    /// </summary>
    public Task<Result> CanOpen() => m_commandBus.SendAsync(new CanPublishCommand());
}
