using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Talneto.BaselineZ.ServerStandIn;
using Xunit;

namespace Talneto.BaselineZ.Tests.Server;

/// <summary>
/// Starts the server stand-in in-process on a free loopback port and stops it after the tests.
/// </summary>
public sealed class ServerStandInFixture : IAsyncLifetime
{
    private WebApplication m_app = null!;

    /// <summary>The address the stand-in listens on, e.g. http://127.0.0.1:41234.</summary>
    public Uri BaseAddress { get; private set; } = null!;

    /// <summary>A client for the stand-in, signed in as its test user.</summary>
    public HttpClient CreateClient(string token = "test-token")
    {
        var client = new HttpClient { BaseAddress = BaseAddress };
        client.DefaultRequestHeaders.Authorization = new("Bearer", token);
        return client;
    }

    public async Task InitializeAsync()
    {
        m_app = StandIn.Build(["--urls", "http://127.0.0.1:0"]);
        await m_app.StartAsync();
        var address = m_app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        BaseAddress = new Uri(address);
    }

    public async Task DisposeAsync()
    {
        await m_app.StopAsync();
        await m_app.DisposeAsync();
    }
}
