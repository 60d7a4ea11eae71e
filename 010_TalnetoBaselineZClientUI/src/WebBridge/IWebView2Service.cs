using Microsoft.Web.WebView2.Wpf;

namespace Talneto.BaselineZ.Client.UI.WebBridge;

/// <summary>
/// The application's one WebView2 control.
/// </summary>
public interface IWebView2Service
{
    WebView2 WebView { get; }

    /// <summary>
    /// Null until the browser starts, then whether it started.
    /// </summary>
    IObservable<bool?> Initialized { get; }
}
