/*
 * Resolves every registered ISyncRequirement, sorts them by Priority and checks the two it expects
 * against a project imported after connecting.
 */
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Tests.Server;
using Xunit;

namespace Talneto.BaselineZ.Tests.Commands;

/// <summary>
/// The checks a publish (SyncCommand) passes first, in the order its handler runs them.
/// </summary>
public sealed class SyncRequirementTests(ServerStandInFixture server) : IClassFixture<ServerStandInFixture>
{
    [Fact]
    public async Task Publishing_to_the_users_project_passes_the_write_check_and_is_refused_by_the_viewer_licence()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        await ConnectCommandTests.ConnectAsync(container, server);
        var file = Path.GetTempFileName();
        await File.WriteAllTextAsync(file, "project");
        // The project list is not awaited here; the write check is given the Id the import
        // returned.
        var (_, project) = await container.Resolve<ICommandBus>().SendAsync(new ProjectImportCommand(file));
        var tree = new ModelTree(new SolutionModel { Id = "solution-1", Name = "Solution" });
        // The list pattern requires exactly two requirements; any other count throws, so adding or
        // removing a requirement breaks this test.
        var (write, user) = container.Resolve<IEnumerable<ISyncRequirement>>().OrderBy(x => x.Priority).ToList() switch
        {
            [var first, var second] => (first, second),
            _ => throw new InvalidOperationException()
        };

        // The imported project passes the write check, while an unknown project Id gets
        // NoProjectAccess.
        Assert.Equal(Result.Success, await write.Verify(new SyncCommand(project.Id, "Publish", tree)));
        Assert.Equal(Resources.NoProjectAccess, (await write.Verify(new SyncCommand("no-such-project", "Publish", tree))).Message);
        var refused = await user.Verify(new SyncCommand(project.Id, "Publish", tree));
        // The user check is refused with MissingLicenseXError filled in with the Igloo feature's
        // description, the feature ClientRoot's AppInfo asks for.
        Assert.Equal(string.Format(Resources.MissingLicenseXError, new LicenseAddOn(LicenseAddOn.Features.Igloo).Description), refused.Message);
    }
}
