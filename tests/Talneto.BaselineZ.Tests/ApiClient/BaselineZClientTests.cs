/*
 * Drives the generated Kiota client against the in-process server from the class fixture. Each
 * test goes down the fluent path Api.V2.Accounts, reads the signed-in account through Me and posts
 * to the account's own id.
 */
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Http.HttpClientLibrary;
using Talneto.BaselineZ.ApiClient;
using Talneto.BaselineZ.ApiClient.Models;
using Talneto.BaselineZ.Tests.Server;
using Xunit;

namespace Talneto.BaselineZ.Tests.ApiClient;

public sealed class BaselineZClientTests : IClassFixture<ServerStandInFixture>
{
    private readonly BaselineZClient m_client;

    public BaselineZClientTests(ServerStandInFixture server)
    {
        // Kiota's URL templates add their own '/' after the base URL, so a trailing slash would
        // double it.
        var adapter = new HttpClientRequestAdapter(new AnonymousAuthenticationProvider(), httpClient: server.CreateClient())
        {
            BaseUrl = server.BaseAddress.ToString().TrimEnd('/')
        };
        m_client = new BaselineZClient(adapter);
    }

    [Fact]
    public async Task Reads_the_signed_in_account_as_updated()
    {
        var accounts = m_client.Api.V2.Accounts;
        var me = await accounts.Me.GetAsync();

        // The id from Me picks the account through the indexer; the post holds only the fields to
        // change.
        await accounts[me!.Id!].PostAsync(new UpdateAccountModel { Name = "Renamed", Company = "Firm" });

        var read = await accounts.Me.GetAsync();
        // Id and email must come back unchanged while name and company take the posted values.
        Assert.Equal((me.Id, me.Email, "Renamed", "Firm"), (read!.Id, read.Email, read.Name, read.Company));
    }

    [Fact]
    public async Task An_error_status_comes_back_as_the_generated_error_type()
    {
        var me = await m_client.Api.V2.Accounts.Me.GetAsync();

        // A blank name is rejected, and Kiota maps the 400 body to the generated
        // ValidationProblemDetails and throws it.
        var error = await Assert.ThrowsAsync<ValidationProblemDetails>(() => m_client.Api.V2.Accounts[me!.Id!].PostAsync(new UpdateAccountModel { Name = " " }));

        Assert.Equal(400, error.ResponseStatusCode);
        // The error map has no fixed keys, so the field names arrive in AdditionalData.
        Assert.Contains("Name", error.Errors!.AdditionalData.Keys);
    }
}
