using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Disposables;
using Microsoft.Web.WebView2.Core;

namespace Talneto.BaselineZ.Client.UI.WebBridge;

internal sealed partial class WebClient
{
    /// <summary>
    /// Wires the started browser: replies to script calls go to the tunnel, post requests of the
    /// page to their handlers, and each completed navigation connects the bridge. A server chosen
    /// before the browser started is shown now.
    /// </summary>
    private void Bind()
    {
        MessageReceived("OnExecuteResult")
            .Subscribe(m_tunnel.OnNext)
            .DisposeWith(m_cleanup);

        Events<CreatePostRequest>("CreatePost")
            .Where(x => x is not null)
            .Subscribe(CreatePost)
            .DisposeWith(m_cleanup);

        Observable.FromEventPattern<CoreWebView2NavigationCompletedEventArgs>(
                x => WebView.NavigationCompleted += x,
                x => WebView.NavigationCompleted -= x)
            .Subscribe(_ => OnPageLoaded())
            .DisposeWith(m_cleanup);

        if (m_server is not null)
            NavigateTo(m_server);
    }
}
