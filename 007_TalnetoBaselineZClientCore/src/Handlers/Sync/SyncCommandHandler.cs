/*
 * Pushes the current solution's data to a project repository and announces the push on the project
 * timeline. ProcessAsync runs all sync requirements, pulls the remote head, builds a new tree from
 * the head tree and the command, and validates it against the license's permissions. It commits
 * only when the tree hash changed, then pushes and resets every data source. If the push sent
 * anything, it selects the project and creates a post through the command bus. The nested Reporter
 * turns repository progress into step-labelled progress for the command's reporter.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Posts;
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using System.Diagnostics;

namespace Talneto.BaselineZ.Client.Core.Handlers.Sync;

internal sealed class SyncCommandHandler : ICommandHandler<SyncCommand>
{
    // Private
    private readonly IRepositoryBuilder m_builder;
    private readonly IRepositoryFactory m_repositoryFactory;
    private readonly IList<IRepositoryTreeValidator> m_validators;
    private readonly IBaselineZLogger m_logger;
    private readonly ISolutionService m_solution;
    private readonly IConnection m_connection;
    private readonly ICommandBus m_bus;
    private readonly IApplicationInformation m_info;
    private readonly IEnumerable<IDataSource> m_sources;
    private readonly IEnumerable<ISyncRequirement> m_requirements;

    // Constructor
    public SyncCommandHandler(
        IRepositoryBuilder builder,
        IRepositoryFactory repositoryFactory,
        IEnumerable<IRepositoryTreeValidator> validators,
        IBaselineZLogger logger,
        ISolutionService solution,
        IConnection connection,
        ICommandBus bus,
        IApplicationInformation info,
        IEnumerable<ISyncRequirement> requirements,
        IEnumerable<IDataSource> sources)
    {
        this.m_builder = builder;
        this.m_repositoryFactory = repositoryFactory;
        this.m_validators = validators.ToList();
        this.m_logger = logger;
        this.m_solution = solution;
        this.m_connection = connection;
        this.m_bus = bus;
        this.m_info = info;
        this.m_sources = sources;
        // OrderBy is lazy, so the requirements are re-sorted on each enumeration and checked in
        // ascending Priority, e.g. PushPermissionRequirement (999) before SyncUserRequirement
        // (double.MaxValue).
        this.m_requirements = requirements.OrderBy(x => x.Priority);
    }

    // Methods
    public async Task<Result> ProcessAsync(SyncCommand command)
    {
        // Six matches the most StartStep calls made: selection, pull, build, commit, push and
        // post. When the commit or post step is skipped, the last label shown ends below "6 of 6",
        // e.g. "[4 of 6]".
        var reporter = new Reporter(command.Progress, 6);

        // Step 0: Verify requirements
        await reporter.StartStep("Validating selection");

        foreach (var requirement in this.m_requirements)
        {
            // Requirements run one at a time and the first failure is returned unchanged; later
            // requirements are not checked.
            var verify = await requirement.Verify(command);
            if (verify.Failed)
            {
                return verify;
            }
        }

        // Step 1: Retrieve remote changes
        string projectId = command.Project;
        var author = this.m_connection.User;
        using var repository = await this.m_repositoryFactory.Open(projectId);

        var token = command.CancelToken;
        // Cancellation is checked here and through the token passed to PullAsync and PushAsync;
        // building, validating and committing do not receive it.
        token.ThrowIfCancellationRequested();
        await reporter.StartStep("Retrieving remote changes");
        await repository.PullAsync(reporter, token);

        var head = await repository.GetHeadCommit();
        // The pulled head's tree is the base for the new tree, and the head itself is the parent
        // of any commit.
        var headTree = await repository.GetTreeAsync(head.Tree);

        // Step 2: Build new tree
        var sw = Stopwatch.StartNew();
        await reporter.StartStep("Preparing data for export");
        var newTree = await this.m_builder.BuildTree(headTree, command);
        // sw keeps running after this point, so the commit duration below is the total elapsed
        // time minus build.
        var build = sw.Elapsed;
        this.m_logger.InfoMessage($"BaselineZ - Build tree took {build.TotalSeconds:0.0} seconds");

        // Step 3: Validate BaselineZ tree
        var errors = await this.Validate(author, newTree);
        if (errors.Any())
        {
            // Every validator message goes on its own line prefixed with " - ", so two failures
            // give two indented lines in the error detail.
            return Result.Error("Push to BaselineZ validation failed:", string.Concat(errors.Select(static e => string.Concat(Environment.NewLine, " - ", e))));
        }

        // Step 4: Commit new tree
        var commit = head;
        // Equal hashes mean nothing changed, so no commit is written and commit stays the pulled
        // head; the push step still runs.
        if (!headTree.Hash.Equals(newTree.Hash))
        {
            await reporter.StartStep("Writing data to local repository");
            commit = await repository.CommitAsync(head, author.Id, command.Message, newTree);
            // Example: if sw shows 5.0 s and build was 3.2 s, the commit is logged as taking 1.8
            // s.
            var commitTime = sw.Elapsed - build;
            this.m_logger.InfoMessage($"BaselineZ - Commit took {commitTime.TotalSeconds:0.0} seconds");
        }

        // Step 5: Push commits to BaselineZ
        sw.Restart();
        await reporter.StartStep("Pushing data to BaselineZ cloud");
        var pushed = await repository.PushAsync(reporter, token);
        sw.Stop();
        // Data sources are reset after every push attempt, whether or not PushAsync reported
        // anything pushed.
        await Task.WhenAll(this.m_sources.Select(x => x.Reset()));

        // Step 6: Create timeline post
        if (pushed)
        {
            await reporter.StartStep("Creating timeline post");
            this.m_logger.InfoMessage($"BaselineZ - Push took {sw.Elapsed.TotalSeconds:0.0} seconds");
            // The link uses commit.Hash, which is the new commit's hash, or the pulled head's hash
            // when the tree was unchanged.
            string msg = $"Pushed new [commit](/project/{projectId}/repo/{commit.Hash})" +
                         $" **'{command.Message}'** from {this.m_info.ApplicationName} '{this.m_solution.GetModel().Name}'";
            // The project is selected before the post is sent. Neither bus result is checked, so a
            // failed post does not fail the sync.
            await m_bus.SendAsync(new ProjectSelectCommand(projectId));
            await m_bus.SendAsync(new PostCreateCommand(projectId, msg));
        }
        else
        {
            this.m_logger.WarningMessage("BaselineZ - No changes nothing to push");
        }

        return Result.Success;
    }

    // Privates
    private async Task<List<string>> Validate(AccountModel account, IRepositoryTree tree)
    {
        List<string> errors = [];

        var license = this.m_connection.License?.License ?? License.Free;
        var permission = Permissions.Licenses[license];
        // All validators run and each failure message is collected, rather than stopping at the
        // first one.
        foreach (var validator in this.m_validators)
        {
            var result = await validator.Validate(account, permission, tree);
            if (result.Failed)
            {
                errors.Add(result.Message);
            }
        }

        return errors;
    }

    // Classes
    private class Reporter : IProgress<Data.Repository.Progress>
    {
        // Privates
        private System.IProgress<Contracts.Progress> @base;
        private int totalSteps;
        private int m_currentStep = 0;
        /// <summary>
        /// m_step holds the step name with its "[n of total]" suffix, and later Report calls label
        /// their progress with it.
        /// </summary>
        private string m_step;

        // Constructor
        public Reporter(System.IProgress<Contracts.Progress> @base, int steps)
        {
            this.@base = @base;
            this.totalSteps = steps;
        }

        // Methods
        public void Report(Data.Repository.Progress value)
        {
            // Example: Current 30 of Total 120 gives 0.25, reported as 25 percent; Finished is
            // true only when Current equals Total.
            double percentage = value.Current / (double)value.Total;
            var p = new Contracts.Progress()
            {
                Step = this.m_step,
                Percentage = percentage * 100,
                Finished = value.Current == value.Total
            };
            this.@base.Report(p);
        }

        public async Task StartStep(string step)
        {
            this.m_currentStep++;
            this.m_step = $"{step} [{this.m_currentStep} of {this.totalSteps}]";
            // The opening report of each step carries the bare step name at zero percent, while
            // later Report calls use the suffixed m_step.
            var progress = new Contracts.Progress()
            {
                Step = step,
                Percentage = 0,
                Finished = false
            };
            this.@base.Report(progress);
            // Each step start adds a 25 ms await before the step's work begins.
            await Task.Delay(25);
        }
    }
}
