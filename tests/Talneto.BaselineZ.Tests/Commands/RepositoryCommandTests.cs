using System.Text;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Connect;
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Application.Commands.Repository;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Tests.Server;
using Xunit;

namespace Talneto.BaselineZ.Tests.Commands;

public sealed class RepositoryCommandTests(ServerStandInFixture server) : IClassFixture<ServerStandInFixture>
{
    [Fact]
    public async Task ClearActiveRepository_drops_the_local_commits_of_the_project()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        await ConnectCommandTests.ConnectAsync(container, server);
        var bus = container.Resolve<ICommandBus>();
        var file = Path.GetTempFileName();
        await File.WriteAllTextAsync(file, "project");
        var (_, project) = await bus.SendAsync(new ProjectImportCommand(file));
        container.Resolve<ClientRoot.WebPage>().Raised.OnNext("OnProjectsChanged");
        await ConnectCommandTests.WaitFor(() => container.Resolve<IProjects>().Items.Any(x => x.Id == project.Id));

        var factory = container.Resolve<IRepositoryFactory>();
        IRepositoryCommit committed;
        using (var repository = await factory.Open(project.Id))
        {
            var tree = new RepositoryTree("", [new MemoryBlob("note", "text/plain", Encoding.UTF8.GetBytes("local"))]);
            committed = await repository.CommitAsync(await repository.GetHeadCommit(), "user", "message", tree);
        }

        Assert.Equal(Result.Success, await bus.SendAsync(new ClearActiveRepositoryCommand(project.Id)));

        using var reopened = await factory.Open(project.Id);
        Assert.NotEqual(committed.Hash, (await reopened.GetHeadCommit()).Hash);
    }

    [Fact]
    public async Task ClearActiveRepository_is_forbidden_for_a_server_with_its_own_storage_folder()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var bus = container.Resolve<ICommandBus>();
        var (_, found) = await bus.SendAsync(new TryConnectCommand(server.BaseAddress.ToString(), false, Path.GetTempPath()));
        await bus.SendAsync(new ConnectCommand(found));

        Assert.Equal(Result.Errors.Forbidden, await bus.SendAsync(new ClearActiveRepositoryCommand("project")));
    }
}
