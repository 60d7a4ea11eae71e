/*
 * Tests the connect, server, post and licence commands through a container built from ClientRoot,
 * with one ServerStandInFixture shared by every test of the class. Each test creates and disposes
 * its own container, so singletons such as the connection and the temporary settings file start
 * fresh. ConnectAsync, ImportProjectAsync and WaitFor also serve the other command test classes.
 * ConnectAsync has to run before any command that needs a server. WaitFor covers what fills in
 * only after a command returns, such as the signed-in user and the project list.
 */
using System.Net.Http.Json;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Connect;
using Talneto.BaselineZ.Client.Application.Commands.Posts;
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Contracts.Projects;
using Talneto.BaselineZ.Tests.Server;
using Xunit;

namespace Talneto.BaselineZ.Tests.Commands;

public sealed class ConnectCommandTests(ServerStandInFixture server) : IClassFixture<ServerStandInFixture>
{
    [Fact]
    public async Task TryConnect_then_Connect_gives_the_servers_IsAlive_and_the_refused_licence_leaves_the_viewer_licence()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        // ConnectAsync has already tried and connected; the second ConnectCommand below is sent
        // only to read the IsAlive value it returns.
        var connection = await ConnectAsync(container, server);

        // The expected value is read straight from the server's isAlive endpoint, bypassing the
        // client, so the command must pass the server's answer on unchanged.
        var expected = await server.CreateClient().GetFromJsonAsync<IsAliveModel>("/api/v2/isAlive");
        var (_, alive) = await container.Resolve<ICommandBus>().SendAsync(new ConnectCommand(connection.ConnectedServer!));
        Assert.Equal(expected, alive);
        Assert.Equal(License.Viewer, connection.License!.License);
    }

    [Fact]
    public async Task TryConnect_refuses_a_missing_storage_folder_and_an_address_that_is_no_server()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var bus = container.Resolve<ICommandBus>();

        // A fresh GUID under the temp folder names a folder that does not exist; the assertion
        // only requires the failure message to quote that path.
        var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        var (folder, _) = await bus.SendAsync(new TryConnectCommand(server.BaseAddress.ToString(), false, missing));
        Assert.Contains(missing, folder.Message);

        // Nothing is expected to answer on port 1 of the loopback address, so the try must fail
        // and find no server.
        var (other, found) = await bus.SendAsync(new TryConnectCommand("http://127.0.0.1:1", false, null));
        Assert.True(other.Failed);
        Assert.Null(found);
    }

    [Fact]
    public async Task The_hosted_client_reconnects_to_the_last_server_on_start_until_it_is_removed()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var connection = await ConnectAsync(container, server);
        var known = connection.ConnectedServer!;
        var hosted = container.Resolve<IHostedService>();

        // Disconnect clears ConnectedServer while the server stays known, so the equality after
        // StartAsync shows the hosted service reconnected to it.
        connection.Disconnect();
        await hosted.StartAsync(CancellationToken.None);
        Assert.Equal(known, connection.ConnectedServer);

        // Once the server is removed, a stop, disconnect and restart must leave no known server
        // and nothing connected.
        await container.Resolve<ICommandBus>().SendAsync(new RemoveServerCommand(known));
        await hosted.StopAsync(CancellationToken.None);
        connection.Disconnect();
        await hosted.StartAsync(CancellationToken.None);
        Assert.Empty(connection.KnownServers);
        Assert.Null(connection.ConnectedServer);
    }

    [Fact]
    public async Task PostCreate_stores_the_post_and_its_attachment_on_the_server()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        await ConnectAsync(container, server);
        byte[] bytes = [1, 2, 3, 4];

        var (result, post) = await container.Resolve<ICommandBus>().SendAsync(new PostCreateCommand("project-1", "Hello")
        {
            Attachments = [new StreamFile("notes.bin", new MemoryStream(bytes))]
        });

        Assert.False(result.Failed);
        Assert.Equal("Hello", post.Content);
        var attachment = Assert.Single(post.Attachments);
        Assert.Equal("notes.bin", attachment.FileName);
        // Downloading the attachment's Url from the server and comparing it with the four bytes
        // shows the file content was stored there, not only listed.
        Assert.Equal(bytes, await server.CreateClient().GetByteArrayAsync(attachment.Url));
    }

    [Fact]
    public async Task CanPublish_is_refused_by_the_licence_that_lacks_the_applications_feature()
    {
        using var container = ContainerFactory.CreateContainer<ClientRoot>();
        var bus = container.Resolve<ICommandBus>();
        // Without a connection the check already fails; after connecting it still fails, and the
        // message must name the Igloo feature that ClientRoot's AppInfo asks for.
        Assert.True((await bus.SendAsync(new CanPublishCommand())).Failed);

        await ConnectAsync(container, server);
        var result = await bus.SendAsync(new CanPublishCommand());
        Assert.True(result.Failed);
        Assert.Contains(new LicenseAddOn(LicenseAddOn.Features.Igloo).Description, result.Message);
    }

    /// <summary>
    /// Tries the stand-in's address, connects to the server found and waits until the signed-in
    /// user is read.
    /// </summary>
    internal static async Task<IConnection> ConnectAsync(IServiceContainer container, ServerStandInFixture server)
    {
        var bus = container.Resolve<ICommandBus>();
        var (tried, found) = await bus.SendAsync(new TryConnectCommand(server.BaseAddress.ToString(), false, null));
        Assert.False(tried.Failed);
        var (connected, _) = await bus.SendAsync(new ConnectCommand(found));
        Assert.False(connected.Failed);

        var connection = container.Resolve<IConnection>();
        Assert.Equal(found, connection.ConnectedServer);
        // The user is filled in after ConnectCommand returns, so it is polled rather than read
        // once.
        await WaitFor(() => connection.User is not null);
        return connection;
    }

    /// <summary>
    /// Imports a project from a temporary file, raises the page's OnProjectsChanged and waits until
    /// the project list holds it.
    /// </summary>
    internal static async Task<ProjectModel> ImportProjectAsync(IServiceContainer container)
    {
        var file = Path.GetTempFileName();
        await File.WriteAllTextAsync(file, "project");
        var (_, project) = await container.Resolve<ICommandBus>().SendAsync(new ProjectImportCommand(file));
        // WebPage.Events filters Raised by name, so this pushes one Unit to whoever listens for
        // OnProjectsChanged; the list changes only after that, hence the wait.
        container.Resolve<ClientRoot.WebPage>().Raised.OnNext("OnProjectsChanged");
        await WaitFor(() => container.Resolve<IProjects>().Items.Any(x => x.Id == project.Id));
        return project;
    }

    internal static async Task WaitFor(Func<bool> condition)
    {
        // At most 200 checks 50 ms apart, about 10 seconds; the final Assert.True turns a timeout
        // into a test failure instead of a silent return.
        for (var i = 0; i < 200 && !condition(); i++)
            await Task.Delay(50);
        Assert.True(condition());
    }
}
