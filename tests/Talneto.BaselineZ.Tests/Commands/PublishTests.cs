/*
 * Runs a publish step by step against the server. After connecting and importing a project, an
 * information point is placed in a selection tree, turned into a repository tree, committed and
 * pushed. The local repository is then cleared, opened again and pulled, and the pulled head tree
 * must have the pushed hash.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Client.Application.Commands.Repository;
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Registration;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Core.Handlers.Sync;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Tests.ClientModels;
using Talneto.BaselineZ.Tests.Server;
using Xunit;
using Progress = Talneto.BaselineZ.Client.Data.Repository.Progress;

namespace Talneto.BaselineZ.Tests.Commands;

// One collection with RepositoryCommandTests: both use the shared repository folder, which clearing deletes.
[Collection("Repository folder")]
public sealed class PublishTests(ServerStandInFixture server) : IClassFixture<ServerStandInFixture>
{
    [Fact]
    public async Task Behind_the_gate_the_built_tree_is_committed_pushed_and_pulled_back_equal()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        await ConnectCommandTests.ConnectAsync(container, server);
        var bus = container.Resolve<ICommandBus>();
        var project = await ConnectCommandTests.ImportProjectAsync(container);

        var well = new WellboreModel { Id = "well-1", Name = "Well A" };
        var (_, point) = await bus.SendAsync(new InformationPointAddCommand(well));
        // Root, folder and point form a three-level selection; folder and point are both marked
        // Selected.
        var tree = new ModelTree(new CollectionModel { Id = "root", Name = "root" }, children:
        [
            new ModelTree(new CollectionModel { Id = "folder", Name = "Points" }, children: [new ModelTree(point) { Selected = true }]) { Selected = true }
        ]);

        var factory = container.Resolve<IRepositoryFactory>();
        string pushed;
        // The first repository is disposed at the end of this block, before the clear and the
        // second Open.
        using (var repository = await factory.Open(project.Id))
        {
            var head = await repository.GetHeadCommit();
            // BuildTree is given the head commit's tree and a SyncCommand carrying the selection;
            // the result must have children.
            var built = await container.Resolve<IRepositoryBuilder>().BuildTree(await repository.GetTreeAsync(head.Tree), new SyncCommand(project.Id, "Publish", tree));
            Assert.NotEmpty(built.Children);
            var commit = await repository.CommitAsync(head, "test-user", "Publish", built);
            Assert.True(await repository.PushAsync(new Progress<Progress>()));
            pushed = built.Hash.ToString()!;
        }

        // The clear deletes the local repository folder, so the pull below can only get the tree
        // back from the server.
        await bus.SendAsync(new ClearActiveRepositoryCommand(project.Id));
        using var pulled = await factory.Open(project.Id);
        await pulled.PullAsync(new Progress<Progress>());
        // Equal hashes show the pulled head tree is the one built and pushed above.
        Assert.Equal(pushed, (await pulled.GetTreeAsync((await pulled.GetHeadCommit()).Tree)).Hash.ToString());
    }
}
