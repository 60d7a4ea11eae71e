/*
 * Imports one file twice after connecting, waits for the page's OnProjectsChanged to bring both
 * projects into the list, then selects the one not active and checks that IProjects.Active
 * follows.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Tests.Server;
using Xunit;

namespace Talneto.BaselineZ.Tests.Commands;

public sealed class ProjectCommandTests(ServerStandInFixture server) : IClassFixture<ServerStandInFixture>
{
    [Fact]
    public async Task Imported_projects_are_listed_and_ProjectSelect_makes_one_active()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        await ConnectCommandTests.ConnectAsync(container, server);
        var bus = container.Resolve<ICommandBus>();
        var projects = container.Resolve<IProjects>();

        var file = Path.GetTempFileName();
        await File.WriteAllTextAsync(file, "project");
        var (imported, first) = await bus.SendAsync(new ProjectImportCommand(file));
        Assert.False(imported.Failed);
        // The same file imported again must give a project with its own Id, since the wait below
        // counts two distinct Ids.
        var (_, second) = await bus.SendAsync(new ProjectImportCommand(file));

        // The server's page tells that the projects changed.
        container.Resolve<ClientRoot.WebPage>().Raised.OnNext("OnProjectsChanged");
        await ConnectCommandTests.WaitFor(() => projects.Items.Count(x => x.Id == first.Id || x.Id == second.Id) == 2);

        // Picking whichever project is not active makes sure the select actually changes Active.
        var other = projects.Active.Id == first.Id ? second : first;
        var (selected, project) = await bus.SendAsync(new ProjectSelectCommand(other.Id));
        Assert.False(selected.Failed);
        Assert.Equal(other.Name, project.Name);
        Assert.Equal(other.Id, projects.Active.Id);
    }
}
