/*
 * Drives the connection page around an embedded WebView2. It mirrors the connection's known
 * servers into a bindable list with an extra AddNew entry and keeps the selection in line with the
 * connected server. Choosing a different server sends a connect command, and choosing AddNew opens
 * the add-server dialog first. A busy flag combines the connection's Connecting state with WebView
 * navigation in progress. Every constructor subscription is released together on Dispose.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Connect;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Client.UI.WebBridge;
using Talneto.BaselineZ.Contracts;
using DynamicData;
using DynamicData.Binding;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using WebView2 = Microsoft.Web.WebView2.Wpf.WebView2;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Web;

public sealed class WebClientViewModel : WorkflowViewModel, IDisposable, IAppPage
{
    /// <summary>
    /// Collects every subscription made in the constructor so Dispose can detach them from the
    /// connection and WebView at once.
    /// </summary>
    private readonly CompositeDisposable m_cleanup = new();

    /// <summary>
    /// Sentinel server appended to the list; the selection handler compares against this instance
    /// with == to tell it apart from real servers.
    /// </summary>
    private static readonly BaselineZServer AddNew = new(new Uri("bz://addnew"), "AddNew");

    public WebClientViewModel(IWebView2Service service, IWebClient client, IConnection connection, ICommandBus commandBus, IQuestionService question, IRouter<AddServerViewModel> addServer)
    {
        WebView = service.WebView;

        // Initialized reports whether WebView2 started, and a false report sets WebView2Failed.
        service.Initialized
            .Subscribe(x => WebView2Failed = !x)
            .DisposeWith(m_cleanup);

        // Any change to the known servers rebuilds the whole list on the UI thread rather than
        // applying the single change, and AddNew is re-added each time so it stays last.
        connection.KnownServers
            .ToObservableChangeSet()
            .ObserveOn(BzApp.MainThreadScheduler)
            .Subscribe(_ =>
            {
                KnownServers.Clear();
                KnownServers.AddRange(connection.KnownServers);
                KnownServers.Add(AddNew);

                // Resetting the selection to the connected server does not reconnect, because the
                // selection handler skips the already-connected server.
                SelectedServer = connection.ConnectedServer;
            })
            .DisposeWith(m_cleanup);


        // StartWith emits the current server at once and DistinctUntilChanged drops repeats, so an
        // old error is cleared once per real server change.
        connection.Changed(x => x.ConnectedServer)
            .StartWith(connection.ConnectedServer)
            .DistinctUntilChanged()
            .ObserveOn(BzApp.MainThreadScheduler)
            .Subscribe(x =>
            {
                SelectedServer = x;
                ConnectionError = null;
                // true means a server is connected and null means none; false is set only by a
                // failed connect attempt below.
                IsConnected = x != null ? true : null;
            })
            .DisposeWith(m_cleanup);


        // Navigation start maps to true and completion to false, giving a stream that is true
        // while a page loads.
        var beforeLoading =
            Observable.Merge(
                Observable
                    .FromEventPattern<EventHandler<CoreWebView2NavigationStartingEventArgs>, CoreWebView2NavigationStartingEventArgs>(x => WebView.NavigationStarting += x, x => WebView.NavigationStarting -= x)
                    .Select(_ => true),
                Observable
                    .FromEventPattern<EventHandler<CoreWebView2NavigationCompletedEventArgs>, CoreWebView2NavigationCompletedEventArgs>(x => WebView.NavigationCompleted += x, x => WebView.NavigationCompleted -= x)
                    .Select(_ => false)
            );


        // CombineLatest emits nothing until both sources have produced a value, so Connecting
        // first updates after the first navigation event.
        connection
            .WhenAnyValue(x => x.Connecting)
            .CombineLatest(beforeLoading, (a, b) => a || b)
            .Subscribe(x => Connecting = x)
            .DisposeWith(m_cleanup);


        this
            .WhenAnyValue(x => x.SelectedServer)
            .DoAsync(async x =>
            {
                // Skipping null and the connected server keeps resets of the selection, after a
                // rebuild or a cancelled add, from triggering another connect.
                if (x != null && x != connection.ConnectedServer)
                {
                    ConnectCommand? command;

                    if (x == AddNew)
                    {
                        var result = addServer.Navigate();

                        // When the dialog does not succeed, the selection reverts to the connected
                        // server through Select, which queues the change rather than setting it
                        // inside this handler.
                        if (result.Result != Result.Success)
                        {
                            Select(connection.ConnectedServer);
                            return;
                        }

                        command = new(result.Server);
                    }
                    else
                    {
                        command = new(x);
                    }

                    try
                    {
                        // Null marks the attempt as pending; a result with a null Value also ends
                        // as null, and only an exception yields false plus its message.
                        IsConnected = null;
                        var result = await commandBus.SendAsync(command);
                        IsConnected = result.Value != null ? true : null;
                    }
                    catch (Exception e)
                    {
                        IsConnected = false;
                        ConnectionError = e.Message;
                    }
                }
            })
            .Subscribe()
            .DisposeWith(m_cleanup);

        Refresh = Command.CreateAsync<bool>(client.Refresh);
        // Refresh failures are only written as trace warnings.
        Refresh.OnError.Subscribe(x => Trace.TraceWarning(x.ToString()));
        // Opens the WebView2 address from resources through the shell, so the system's default
        // handler opens it.
        InstallWebView2 = Command.Create((Action)(() => Process.Start(new ProcessStartInfo { FileName = Resources.WebView2Url, UseShellExecute = true })));
        DeleteServer = Command.CreateAsync<BaselineZServer>(async server =>
        {
            // Removal runs only when the warning returns Success; then the first remaining server
            // is selected, which connects to it unless it is already connected or none remain.
            if (question.Warning(string.Format(Resources.RemoveServerQuestion, server.Name), Resources.RemoveServer) == Result.Success)
            {
                await commandBus.SendAsync(new RemoveServerCommand(server));
                Select(connection.KnownServers.FirstOrDefault());
            }
        });
        EditServer = Command.Create<BaselineZServer>(server =>
        {
            // Reuses the add-server dialog with the server preloaded; on success the returned
            // server is selected, which reconnects when it differs from the current connection.
            var result = addServer.Navigate(vm => vm.Server = server);

            if (result.Result == Result.Success)
            {
                Select(result.Server);
            }
        });
    }

    void IDisposable.Dispose()
    {
        m_cleanup.Dispose();
    }

    public ObservableCollection<BaselineZServer> KnownServers { get; } = new();
    public ICommand<BaselineZServer, Unit> DeleteServer { get; }
    public ICommand<BaselineZServer, Unit> EditServer { get; }
    public ICommand<bool, Unit> Refresh { get; }
    public ICommand<Unit, Unit> InstallWebView2 { get; }

    public WebView2 WebView
    {
        get;
    }

    public bool? WebView2Failed
    {
        get => GetOrDefault<bool?>();
        private set => RaiseAndSetIfChanged(value);
    }

    public BaselineZServer? SelectedServer
    {
        get => GetOrDefault<BaselineZServer?>();
        set => RaiseAndSetIfChanged(value);
    }

    public string? ConnectionError
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }

    public bool? IsConnected
    {
        get => GetOrDefault<bool?>();
        set => RaiseAndSetIfChanged(value);
    }

    public bool Connecting
    {
        get => GetOrDefault(false);
        private set => RaiseAndSetIfChanged(value);
    }

    private void Select(BaselineZServer? server)
    {
        // Queues the new selection on the main-thread scheduler, so it is applied on the UI thread
        // as a separate step instead of inside the caller.
        BzApp.MainThreadScheduler.Schedule(server, (_, x) =>
        {
            SelectedServer = x;
            return Disposable.Empty;
        });
    }

    public string Name => "Connect";

    public Task<Result> CanOpen()
    {
        // Opening this page is never refused.
        return Task.FromResult(Result.Success);
    }
}
