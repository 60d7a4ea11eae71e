using System.Net.Http.Headers;
using Talneto.BaselineZ.Client.Data.Repository.Net;

namespace Talneto.BaselineZ.Client.Application.Client;

/// <summary>
/// Hands out HTTP clients for the current server, each sending the signed-in user's access token.
/// </summary>
public sealed class BzHttpClientFactory : IHttpClientFactory
{
    private readonly IAccessTokenProvider m_provider;

    public BzHttpClientFactory(IAccessTokenProvider provider)
    {
        m_provider = provider;
    }

    /// <summary>
    /// The server the clients are made for.
    /// </summary>
    public BaselineZServer? Server { get; set; }

    /// <summary>
    /// The name does not change the client: every client goes to <see cref="Server"/>.
    /// </summary>
    public HttpClient CreateClient(string name = "")
    {
        var server = Server ?? throw new InvalidOperationException("No server");
        var inner = new HttpClientHandler();
        if (server.AcceptAllCertificates)
            inner.ServerCertificateCustomValidationCallback = (_, _, _, _) => true;

        return new HttpClient(new AccessTokenHandler(m_provider, inner)) { BaseAddress = server.Url };
    }

    private sealed class AccessTokenHandler(IAccessTokenProvider provider, HttpMessageHandler inner)
        : DelegatingHandler(inner)
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var token = await provider.GetTokenAsync();
            if (!string.IsNullOrWhiteSpace(token))
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);

            return await base.SendAsync(request, cancellationToken);
        }
    }
}
