/*
 * Runs an HttpListener on a loopback port and sends two requests through the client's request
 * builder. The alive path answers 200 with a JSON body that SendAsync deserializes, and any other
 * path answers 404. The 404 gives a failed result with the status code, a message from the OnError
 * callback, and a null value.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using Talneto.BaselineZ.Client.Infrastructure.Http;
using Talneto.BaselineZ.Contracts;
using Xunit;

namespace Talneto.BaselineZ.Tests.Infrastructure;

public class HttpRequestTests
{
    [Fact]
    public async Task SendAsync_gives_the_body_on_success_and_a_failed_result_on_an_error_status()
    {
        // Binding to port 0 lets the system pick a free port, and stopping the probe at once frees
        // it for the HttpListener.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        using var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        var serving = Task.Run(async () =>
        {
            // Exactly two requests are served, one per send, so awaiting serving returns once both
            // are answered.
            for (var i = 0; i < 2; i++)
            {
                var context = await listener.GetContextAsync();
                var alive = context.Request.Url!.AbsolutePath == "/api/v2/isAlive";
                context.Response.StatusCode = alive ? 200 : 404;
                var body = Encoding.UTF8.GetBytes(alive ? "{\"name\":\"test server\"}" : "no such project");
                await context.Response.OutputStream.WriteAsync(body);
                // Closing the response ends it, so the client's read of the body completes.
                context.Response.Close();
            }
        });

        using var client = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}/") };
        var (ok, alive) = await client.Get("/api/v2/isAlive").SendAsync<IsAliveModel>();
        var (failed, member) = await client.Get("/api/v2/projects/p/members/me")
            .OnError(_ => "No access to the project")
            .SendAsync<IsAliveModel>();
        await serving;

        Assert.False(ok.Failed);
        Assert.Equal("test server", alive.Name);
        Assert.True(failed.Failed);
        Assert.Equal(404, failed.StatusCode);
        // The OnError callback's text replaces the server's "no such project" body.
        Assert.Equal("No access to the project", failed.Message);
        Assert.Null(member);
    }
}
