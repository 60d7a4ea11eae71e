using Microsoft.Web.WebView2.Wpf;
using Talneto.BaselineZ.Client.Application.Client;

namespace Talneto.BaselineZ.Client.UI.WebBridge;

/// <summary>
/// The web client as it runs in a WebView2 control.
/// </summary>
public interface IWebView2WebClient : IWebClient
{
    WebView2 WebView { get; }

    /// <summary>
    /// Shows the server's page; null shows an empty page.
    /// </summary>
    void NavigateTo(BaselineZServer? server);
}
