/*
 * Tests the repository commands sent through the command bus against the server fixture. Each test
 * builds its own container from ClientRoot, then connects and imports a project through
 * ConnectCommandTests' helpers. CommitLocallyAsync then commits a note to the project's local
 * repository before the command under test is sent. Results are read back through
 * IRepositoryFactory (head commit, total size) or through the IActiveProjectWatcher's current
 * head.
 */
using System.Text;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Connect;
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Application.Commands.Repository;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Tests.Server;
using Xunit;

namespace Talneto.BaselineZ.Tests.Commands;

/// <summary>
/// The collection keeps xUnit from running these tests in parallel with other classes of the same
/// collection, since ClearAll and the folder test below empty or delete the shared repository
/// folder under BaselineZFolders.ApplicationData.
/// </summary>
[Collection("Repository folder")]
public sealed class RepositoryCommandTests(ServerStandInFixture server) : IClassFixture<ServerStandInFixture>
{
    [Fact]
    public async Task ClearActiveRepository_drops_the_local_commits_of_the_project()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var (project, committed) = await CommitLocallyAsync(container);

        Assert.Equal(Result.Success, await container.Resolve<ICommandBus>().SendAsync(new ClearActiveRepositoryCommand(project)));

        // The project's repository is reopened after the clear; the head is compared by hash only,
        // so any head other than the local commit passes.
        using var reopened = await container.Resolve<IRepositoryFactory>().Open(project);
        Assert.NotEqual(committed.Hash, (await reopened.GetHeadCommit()).Hash);
    }

    [Fact]
    public async Task A_repository_validates_against_the_server_and_ClearAll_empties_the_local_storage()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var (project, _) = await CommitLocallyAsync(container);
        var bus = container.Resolve<ICommandBus>();
        var factory = container.Resolve<IRepositoryFactory>();

        // Validation runs while the connection made by CommitLocallyAsync is still up, and the
        // local commit gives the storage a size above zero before ClearAll.
        Assert.Equal(Result.Success, await bus.SendAsync(new ValidateRepositoryCommand(project)));
        Assert.True(factory.GetTotalSize() > 0);
        Assert.Equal(Result.Success, await bus.SendAsync(new ClearAllRepositoriesCommand()));
        Assert.Equal(0, factory.GetTotalSize());
    }

    [Fact]
    public async Task ClearAll_before_anything_is_stored_leaves_an_empty_folder()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        // The folder is deleted first, so ClearAll runs with no repository folder at all.
        var folder = Path.Combine(BaselineZFolders.ApplicationData, "repository");
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);

        Assert.Equal(Result.Success, await container.Resolve<ICommandBus>().SendAsync(new ClearAllRepositoriesCommand()));
        // EnumerateFileSystemEntries throws DirectoryNotFoundException on a missing folder, so
        // this also checks that ClearAll leaves the folder in place.
        Assert.Empty(Directory.EnumerateFileSystemEntries(folder));
    }

    [Fact]
    public async Task ClearActiveRepository_is_forbidden_for_a_server_with_its_own_storage_folder()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var bus = container.Resolve<ICommandBus>();
        // The third argument gives this server its own storage folder, the temporary path;
        // clearing the active repository of such a server is expected to be refused.
        var (_, found) = await bus.SendAsync(new TryConnectCommand(server.BaseAddress.ToString(), false, Path.GetTempPath()));
        await bus.SendAsync(new ConnectCommand(found));

        // No project is imported here, so the refusal does not depend on the project existing.
        Assert.Equal(Result.Errors.Forbidden, await bus.SendAsync(new ClearActiveRepositoryCommand("project")));
    }

    [Fact]
    public async Task Selecting_two_projects_in_a_row_leaves_the_watcher_on_the_last_ones_head()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var (alpha, committed) = await CommitLocallyAsync(container);
        var (beta, _) = await CommitLocallyAsync(container);
        var watcher = container.Resolve<IActiveProjectWatcher>();
        var bus = container.Resolve<ICommandBus>();

        // Beta is selected first and alpha last; the watcher must end on alpha's head, which is
        // the commit made first.
        await bus.SendAsync(new ProjectSelectCommand(beta));
        await bus.SendAsync(new ProjectSelectCommand(alpha));

        await ConnectCommandTests.WaitFor(() => committed.Hash.Equals(watcher.CurrentHead));
        // A refresh pulls the project the watcher holds, which must be the one selected last.
        await watcher.Refresh();
        Assert.Equal(committed.Hash, watcher.CurrentHead);
    }

    [Fact]
    public async Task A_project_made_active_while_disconnected_leaves_the_watcher_following_the_next_selection()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var (alpha, _) = await CommitLocallyAsync(container);
        var (beta, committed) = await CommitLocallyAsync(container);
        var watcher = container.Resolve<IActiveProjectWatcher>();
        var bus = container.Resolve<ICommandBus>();
        await bus.SendAsync(new ProjectSelectCommand(beta));

        // The page's OnActiveProjectChanged makes alpha active just after the connection drops, so
        // its repository cannot be opened.
        container.Resolve<IConnection>().Disconnect();
        ((global::Talneto.BaselineZ.Client.Core.Client.Projects)container.Resolve<IProjects>()).SetActive(alpha, false);

        // After reconnecting, selecting beta again must move the watcher to beta's commit even
        // though the earlier activation of alpha failed.
        await ConnectCommandTests.ConnectAsync(container, server);
        await bus.SendAsync(new ProjectSelectCommand(beta));
        await ConnectCommandTests.WaitFor(() => committed.Hash.Equals(watcher.CurrentHead));
    }

    /// <summary>
    /// Connects, imports a project, waits for the project list to hold it and commits a note to
    /// its local repository.
    /// </summary>
    private async Task<(string Project, IRepositoryCommit Commit)> CommitLocallyAsync(IServiceContainer container)
    {
        // Each call connects again, so the helper works whether or not the container is already
        // connected.
        await ConnectCommandTests.ConnectAsync(container, server);
        var project = await ConnectCommandTests.ImportProjectAsync(container);

        using var repository = await container.Resolve<IRepositoryFactory>().Open(project.Id);
        // A root tree with an empty name and one text blob named note whose content is "local".
        var tree = new RepositoryTree("", [new MemoryBlob("note", "text/plain", Encoding.UTF8.GetBytes("local"))]);
        // The commit's parent is the current head; the project id is returned with the new commit
        // so callers can compare hashes.
        return (project.Id, await repository.CommitAsync(await repository.GetHeadCommit(), "user", "message", tree));
    }
}
