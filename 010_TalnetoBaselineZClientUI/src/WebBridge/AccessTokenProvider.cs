/*
 * Supplies an access token read from the page hosted in a WebView2 client by calling the script
 * function AuthenticationService.getAccessToken, and caches it until it expires. Navigation
 * starting, the page's OnAuthStateChanged event and setting ConnectedServer each drop the cache
 * and raise AuthStateHasChanged, so the next GetTokenAsync call fetches afresh. The subscriptions
 * stay alive until Dispose.
 */
namespace Talneto.BaselineZ.Client.UI.WebBridge;
using Talneto.BaselineZ.Client.Infrastructure.Disposables;
using Talneto.BaselineZ.Client.Application.Client;
using Microsoft.Web.WebView2.Core;
using System.Reactive.Disposables;
using System.Reactive.Linq;

internal sealed class AccessTokenProvider : IDisposable, IAccessTokenProvider
{
    public AccessTokenProvider(IWebView2WebClient client)
    {
        m_client = client;

        Observable.FromEventPattern<CoreWebView2NavigationStartingEventArgs>(
            x => client.WebView.NavigationStarting += x,
            x => client.WebView.NavigationStarting -= x
        ).Subscribe(
            _ => OnAuthStateHasChanged()
        ).DisposeWith(m_cleanup);

        client.Events("OnAuthStateChanged").Subscribe(
            _ => OnAuthStateHasChanged()
        ).DisposeWith(m_cleanup);
    }

    public BaselineZServer? ConnectedServer
    {
        get => m_connectedServer;
        set
        {
            m_connectedServer = value;
            // Clearing after navigating means no token from the previous server survives the
            // switch.
            m_client.NavigateTo(value);
            OnAuthStateHasChanged();
        }
    }

    public event EventHandler? AuthStateHasChanged;
    
    public record AccessTokenResult(string Status, AccessToken Token);

    public record AccessToken(string Value, DateTime Expires);

    private void OnAuthStateHasChanged()
    {
        m_token = null;
        AuthStateHasChanged?.Invoke(this, EventArgs.Empty);
    }

    void IDisposable.Dispose() => m_cleanup.Dispose();

    public async Task<string?> GetTokenAsync()
    {
        if (ConnectedServer == null)
        {
            return null;
        }

        // A missing result or token makes this comparison false, so the method falls through to a
        // fresh fetch; Expires is converted to UTC first, with Unspecified kinds read as local
        // time.
        if (m_token?.Token?.Expires.ToUniversalTime() > DateTime.UtcNow)
        {
            return m_token.Token.Value;
        }

        try
        {
            m_token = await m_client.ExecuteAsync<AccessTokenResult?>("AuthenticationService.getAccessToken");
        }
        catch
        {
            return null;
        }

        // Status is compared ignoring case, so "Success" is accepted; any other status gives null.
        if (m_token?.Token != null && string.Equals(m_token.Status, "success", StringComparison.OrdinalIgnoreCase))
        {
            return m_token.Token.Value;
        }

        return null;
    }

    private readonly IWebView2WebClient m_client;
    private readonly CompositeDisposable m_cleanup = [];
    private BaselineZServer? m_connectedServer;
    private AccessTokenResult? m_token;

}
