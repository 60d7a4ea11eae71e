/*
 * Connects a WPF-hosted WebView2 page to the desktop client through a request and reply bridge.
 * Calls run script on the page tagged with a fresh call id and wait up to five seconds for a reply
 * with that id on the shared m_tunnel subject. Page events arrive as web messages that are
 * filtered by event name. After each page load the connection is retried every second until the
 * page accepts it. Then every post-capable handler is registered by its list index, and that index
 * later selects the handler for a page's post request.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Posts;
using Talneto.BaselineZ.Data.Net;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;

namespace Talneto.BaselineZ.Client.UI.WebBridge;

internal sealed partial class WebClient
    : DynamicBase, IDisposable, IWebView2WebClient, Application.Client.IWebClient
{
    private readonly IServiceResolver m_resolver;
    private readonly ICommandBus m_commandBus;
    private readonly IJsonSerializer m_jsonSerializer;
    /// <summary>
    /// Filled lazily by GetHandlers and then kept, so the indexes sent to the page stay valid for
    /// CreatePost.
    /// </summary>
    private IList<ICreatePost>? m_handlers;
    private readonly CompositeDisposable m_cleanup;
    private readonly Subject<Message> m_tunnel = new();
    /// <summary>
    /// Belongs to the connection loop for the current page; OnPageLoaded cancels it before starting
    /// another.
    /// </summary>
    private CancellationTokenSource? m_tokenSource;
    /// <summary>
    /// While false, ExecuteRawAsync returns null without touching the page.
    /// </summary>
    private bool m_bridgeLoaded;
    private Application.Client.BaselineZServer? m_server;

    public WebClient(IServiceResolver resolver, IWebView2Service service,
        ICommandBus commandBus, IJsonSerializer jsonSerializer)
    {
        m_resolver = resolver;
        m_commandBus = commandBus;
        m_jsonSerializer = jsonSerializer;
        m_cleanup = [m_tunnel];
        WebView = service.WebView;

        // Initialized carries a nullable flag; only a true value triggers Bind, and it runs on the
        // main-thread scheduler.
        service.Initialized
            .Where(x => x.GetValueOrDefault())
            .ObserveOn(Infrastructure.Application.BzApp.MainThreadScheduler)
            .Subscribe(_ => Bind());
    }

    public WebView2 WebView { get; }

    private IList<ICreatePost> GetHandlers()
    {
        // Only handlers whose CanPost is true are kept, in resolver order.
        return m_handlers ??= m_resolver
            .ResolveAll<ICreatePost>()
            .Where(x => x.CanPost)
            .ToList();
    }

    void IDisposable.Dispose()
    {
        m_tokenSource?.Dispose();
        // Disposing the composite also disposes m_tunnel, which ends any call still waiting for a
        // reply.
        m_cleanup.Dispose();
    }

    public IObservable<Unit> Events(string eventName)
    {
        // WebView is get-only, so this selects once; Switch then forwards the message stream
        // chosen for that value.
        return (from wv2 in this.WhenAnyValue(x => x.WebView)
            select wv2 == null
                ? Observable.Empty<Message>()
                : MessageReceived(eventName))
                .Switch()
                .ToSignal();
    }

    public IObservable<T> Events<T>(string eventName)
    {
        return (from wv2 in this.WhenAnyValue(x => x.WebView)
            select wv2 == null
                ? Observable.Empty<Message>()
                : MessageReceived(eventName))
            .Switch()
            .Select(x => Deserialize<T>(x.Payload));
    }

    public void NavigateTo(Application.Client.BaselineZServer server)
    {
        // Calls from other threads are re-posted to the WebView dispatcher and this call returns
        // at once.
        if (WebView != null && !WebView.Dispatcher.CheckAccess())
        {
            WebView.Dispatcher.BeginInvoke(new Action(() => NavigateTo(server)));
            return;
        }
        // The server is stored even when the control is not ready yet, so Refresh can later
        // navigate back to it.
        m_server = server;
        if (WebView?.CoreWebView2 == null || !WebView.IsInitialized)
        {
            return;
        }
        // Cleared so that bridge calls return null until the new page finishes connecting.
        m_bridgeLoaded = false;
        if (server == null)
        {
			WebView.NavigateToString("<html><body style='color:red'></body></html>");
        }
        else
        {
			WebView.Source = server.Url;
		}
    }

    public async Task Refresh(bool hardRefresh = false)
    {
        if (!hardRefresh)
        {
            // A soft refresh reloads the current page and keeps the browsing data and the stored
            // server.
            WebView.Reload();
            return;
        }

        var current = m_server;

        try
        {
            // Navigating to about:blank first leaves the server page; OnPageLoaded skips about:
            // pages, so no connection is tried there.
            WebView.Source = new Uri("about:blank");
            await WebView.CoreWebView2.Profile.ClearBrowsingDataAsync();
        }
        catch { }

        // Uses the server captured before the blank navigation, which is null if none was ever
        // set.
        NavigateTo(current);
    }

    private async void OnPageLoaded()
    {
        // Stops any retry loop still running for the previous page.
        m_tokenSource?.Cancel();

        var uri = new Uri(WebView.CoreWebView2.Source);

        if (string.Equals("about", uri.Scheme, StringComparison.OrdinalIgnoreCase))
        {
            return;
        }
        if (uri.IsFile)
        {
            return;
        }

        // Paths containing these fragments are left without a bridge connection.
        if (uri.AbsolutePath.Contains("/Identity"))
        {
            return;
        }
        if (uri.AbsolutePath.Contains("onmicrosoft.com"))
        {
            return;
        }

        try
        {
            m_tokenSource = new CancellationTokenSource();
            await ConnectAsync(uri, m_tokenSource.Token);
        }
        catch (TaskCanceledException) { }
        catch (Exception ex)
        {
            Trace.TraceWarning("Connect failed: " + ex);
        }
    }

    private async Task ConnectAsync(Uri uri, CancellationToken token)
    {
        Trace.TraceInformation($"Connecting BaselineZ WebBridge - {uri}");

        var connected = false;

        while (!connected)
        {
            try
            {
                // check is false here, so the call runs before m_bridgeLoaded is set. A missing
                // reply gives null, TryParse turns that into false, and the loop tries again.
                _ = bool.TryParse(await ExecuteRawAsyncCore("baselinez.connectWebBridge", false), out connected);
            }
            catch { }

            if (connected)
            {
                m_bridgeLoaded = true;
                var handlers = GetHandlers();
                // Each handler is registered under its position, for example 0 and 1 for two
                // handlers, and CreatePost reads that position back from the request Id.
                for (var i = 0; i < handlers.Count; i++)
                {
                    await ExecuteRawAsync("baselinez.addAttachmentHandler", i, handlers[i].Caption);
                }
            }
            else
            {
                // Cancelling the token throws here; OnPageLoaded catches the TaskCanceledException
                // and stops quietly.
                await Task.Delay(1000, token);
            }
        }
    }

    private T? Deserialize<T>(string? json)
    {
        if (string.IsNullOrWhiteSpace(json))
        {
            return default;
        }
        try
        {
            return m_jsonSerializer.Deserialize<T>(Encoding.UTF8.GetBytes(json));
        }
        catch (Exception ex)
        {
            Trace.TraceError("Failed to deserialize: " + ex);
            return default;
        }
    }

    public async Task<T?> ExecuteAsync<T>(string functionName, params object[] arguments)
    {
        var json = await ExecuteRawAsync(functionName, arguments);
        return Deserialize<T>(json);
    }

    #region Internals

    public Task<string?> ExecuteRawAsync(string functionName, params object[] arguments)
    {
        return ExecuteRawAsyncCore(functionName, true, arguments);
    }

    private async Task<string?> ExecuteRawAsyncCore(string functionName, bool check, params object[] arguments)
    {
        if (check && !m_bridgeLoaded)
        {
            return null;
        }

        var callId = Guid.NewGuid().ToString();
        if (check)
        {
            Trace.TraceInformation($"WebBridge - {functionName} ({callId})");
        }

        // The reply subscription is made before the script runs, so a fast reply cannot be missed.
        // A timeout, a cancellation or any other error ends in a null result.
        var awaiter = m_tunnel
            .Where(x => x.CallId == callId)
            .Select(msg => msg.Payload)
            .Timeout(TimeSpan.FromSeconds(5))
            .Catch<string?, TaskCanceledException>(
                _ => Observable.Return((string?)null))
            .Catch<string?, TimeoutException>(
                _ => Observable.Return((string?)null))
            .Catch<string?, Exception>(ex =>
            {
                Trace.TraceError(
                    $"WebBridge - {functionName} failed ({callId}): {ex}");
                return Observable.Return((string?)null);
            })
            .FirstOrDefaultAsync()
            .ToTask();

        var args = GetJsArgs(arguments);

        try
        {
            // The script is started on the WebView dispatcher. If it faults, the error is only
            // logged, and the caller gets null once the five-second timeout passes.
            await WebView.Dispatcher.InvokeAsync(() =>
            {
                WebView.ExecuteScriptAsync(
                    $"bzbridge.executeAsync('{functionName}', '{callId}', {args})")
                    .ContinueWith(task =>
                    {
                        Trace.TraceError(
                            $"WebBridge - {functionName} failed ({callId}): {task.Exception}");
                    }, TaskContinuationOptions.OnlyOnFaulted);
            });

            return await awaiter;
        }
        catch (Exception ex)
        {
            Trace.TraceError($"WebBridge - ExecuteScriptAsync {functionName} failed: {ex}");
            return null;
        }
    }

    private string GetJsArgs(IEnumerable<object> arguments)
    {
        // Strings, bools, ints and doubles stay as they are; any other object is serialized first
        // and enters the array as a JSON text string. For example, 0 and "Docs" become [0,"Docs"],
        // which is inserted as the script's third argument.
        var args = arguments
            .Select(x => x switch
            {
                string => x,
                bool => x,
                int => x,
                double => x,
                _ => m_jsonSerializer.ToJsonString(x)
            })
            .ToArray();

        return m_jsonSerializer.ToJsonString(args);
    }

    #endregion

    private record CreatePostRequest(string Id, string Post, string Project);

    private async void CreatePost(CreatePostRequest request)
    {
        // The request Id is parsed as an index into the cached handler list.
        var command = GetHandlers()[int.Parse(request.Id)].CreatePost(
            request.Post, request.Project);
        // A handler may return no command, and then nothing is sent to the bus.
        if (command == null)
        {
            return;
        }

        await m_commandBus.SendAsync(command);
    }

    public IObservable<Message> MessageReceived(string eventName)
    {
        // Each call creates its own handler on WebMessageReceived. Publish with RefCount shares it
        // among subscribers and detaches it when the last subscriber leaves.
        return Observable
            .FromEventPattern<CoreWebView2WebMessageReceivedEventArgs>(
                x => WebView.WebMessageReceived += x,
                x => WebView.WebMessageReceived -= x)
            .Select(x =>
            {
                var message = x.EventArgs.WebMessageAsJson;
                if (string.IsNullOrWhiteSpace(message))
                {
                    return new Message();
                }
                try
                {
                    return m_jsonSerializer.Deserialize<Message>(
                        x.EventArgs.WebMessageAsJson);
                }
                catch (Exception ex)
                {
                    Trace.TraceError($"WebBridge: {ex}");
                    // A message that fails to parse becomes null and is dropped by the filter
                    // below, as is any message whose event name differs, ignoring case.
                    return null;
                }
            })
            .Where(x => x != null && string.Equals(x.Event, eventName, StringComparison.OrdinalIgnoreCase))
            .Publish()
            .RefCount();
    }
}
