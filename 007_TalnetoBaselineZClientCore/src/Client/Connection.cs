/*
 * Tracks the client's link to a server, the signed-in account and its license, and a
 * most-recently-used list of known servers. Connect probes the isAlive endpoint with a client from
 * the factory and, on success, keeps that client and records the server, which moves it to the
 * front of the known list and passes it to the token provider. Auth state changes and a
 * five-minute timer re-fetch the account, and each non-null account triggers a license fetch that
 * falls back to a viewer license. All subscriptions share one disposable set that Dispose
 * releases.
 */
using System;
using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Data.Repository.Net;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Http;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using DynamicData;
using DynamicData.Binding;

namespace Talneto.BaselineZ.Client.Core.Client;

internal sealed class Connection :
    DynamicBase, IConnection, IDisposable
{
    /// <summary>
    /// Fallback license used when the license request throws or returns null, and the License
    /// getter's default before any value is set.
    /// </summary>
    private static readonly LicenseModel Viewer = new("", "", Talneto.BaselineZ.Contracts.Accounts.License.Viewer);
    private readonly IAccessTokenProvider m_provider;

    private readonly SourceList<BaselineZServer> m_knownServers = new();
    private readonly CompositeDisposable m_cleanup = [];
    private readonly BzHttpClientFactory m_factory;

    void IDisposable.Dispose() { m_cleanup.Dispose(); }

    //--------------------------------------------------
    // Servers
    //--------------------------------------------------
    public HttpClient Client { get; private set; } = null!;
    public ReadOnlyObservableCollection<BaselineZServer> KnownServers { get; }

    public BaselineZServer? ConnectedServer
    {
        get => GetOrDefault<BaselineZServer?>();
        private set => RaiseAndSetIfChanged(value);
    }

    //--------------------------------------------------
    // Account / License
    //--------------------------------------------------
    public AccountModel? User
    {
        get => GetOrDefault<AccountModel?>();
        private set => RaiseAndSetIfChanged(value);
    }

    public LicenseModel? License
    {
        get => GetOrDefault(Viewer);
        private set => RaiseAndSetIfChanged(value);
    }

    public bool Connecting
    {
        get => GetOrDefault<bool>();
        private set => RaiseAndSetIfChanged(value);
    }


    //--------------------------------------------------
    // Constructor
    //--------------------------------------------------
    public Connection(IAccessTokenProvider provider, IHttpClientFactory factory)
    {
        m_provider = provider;
        // Only a BzHttpClientFactory is accepted because its Server property is assigned in
        // Connect; any other factory, or null, throws ArgumentException.
        m_factory = factory as BzHttpClientFactory ?? throw new ArgumentException();

        // Mirrors every edit of the private source list into the read-only KnownServers
        // collection; the binding subscription is released with the others.
        m_knownServers.Connect()
            .Bind(out var knownServers)
            .Subscribe()
            .DisposeWith(m_cleanup);
        KnownServers = knownServers;

        // Refresh the user whenever the authentication state changes, and periodically
        Observable.FromEventPattern<EventHandler, EventArgs>(
                x => m_provider.AuthStateHasChanged += x,
                x => m_provider.AuthStateHasChanged -= x)
            .ToSignal()
            .Merge(Observable.Interval(TimeSpan.FromMinutes(5)).ToSignal())
            .ObserveOn(BzApp.MainThreadScheduler)
            .SelectMany(Observable.FromAsync(GetUserAsync))
            .DistinctUntilChanged()
            .Subscribe(x => User = x)
            .DisposeWith(m_cleanup);

        // Load the license of the current user
        this.WhenAnyValue(x => x.User)
            .Where(x => x is not null)
            .SelectMany(async x =>
            {
                // The Where filter above already removes nulls, so this branch is not reached in
                // practice.
                if (x is null) return null;

                LicenseModel? license = null;
                try
                {
                    // Uses a fresh client from the factory rather than Client, and any exception
                    // is swallowed so a failed request yields Viewer instead of ending the
                    // subscription.
                    license = await m_factory.CreateClient().Get("/api/v2/license/me").ResultAsync<LicenseModel>();
                }
                catch
                {
                }

                return license ?? Viewer;
            })
            .Subscribe(x => License = x)
            .DisposeWith(m_cleanup);
    }

    //--------------------------------------------------
    // Methods
    //--------------------------------------------------
    public async Task<IsAliveModel?> Connect(BaselineZServer server)
    {
        // Disconnect runs first, so the previous client is already disposed and ConnectedServer is
        // null even if the new probe fails.
        Connecting = true;
        Disconnect();

        var url = server.Url;
        m_factory.Server = server;
        var client = m_factory.CreateClient();

        try
        {
            var (res, alive) = await client.Get("/api/v2/isAlive").SendAsync<IsAliveModel>();
            // Only a non-failed response with a body promotes the client; otherwise it is disposed
            // and the possibly null alive is still returned to the caller.
            if (!res.Failed && alive is not null)
            {
                Client = client;
                SetConnectedServer(server);

                System.Diagnostics.Trace.TraceInformation("Connected to {0} server: {1}",
                    alive.ApplicationName, url);

                System.Diagnostics.Trace.TraceInformation("{0} ({1}) - {2}",
                    alive.Name, alive.Version, alive.Env);
            }
            else
            {
                client.Dispose();
            }

            return alive;
        }
        catch (Exception ex)
        {
            client.Dispose();
            System.Diagnostics.Trace.TraceError("Failed to connect: {0}", ex);
            // The exception is rethrown after the client is disposed; the finally block still
            // clears Connecting.
            throw;
        }
        finally
        {
            Connecting = false;
        }
    }

    private async Task<AccountModel?> GetUserAsync()
    {
        // Returns null without a request when no server is connected or no token exists, and also
        // on a failed response or any exception, so User is cleared in those cases.
        if (ConnectedServer is null) return null;

        var token = await m_provider.GetTokenAsync();
        if (string.IsNullOrWhiteSpace(token)) return null;

        try
        {
            var (res, result) = await Client.Get("/api/v2/Accounts/me").SendAsync<AccountModel>();
            return res.Failed ? null : result;
        }
        catch
        {
            return null;
        }
    }

    public void Disconnect()
    {
        Client?.Dispose();
        // After this Client is null despite its non-null type; GetUserAsync avoids it by checking
        // ConnectedServer first.
        Client = null!;

        SetConnectedServer(null);
    }


    //--------------------------------------------------
    // Servers
    //--------------------------------------------------
    void SetConnectedServer(BaselineZServer? server)
    {
        ConnectedServer = server;
        // The token provider is kept in step with the ConnectedServer property.
        m_provider.ConnectedServer = server;

        if (ConnectedServer != null)
        {
            // If found, it's index in the cache list
            var found =
                m_knownServers.Items
                    .Select((knownServer, index) => (knownServer, index))
                    .Where(x => x.knownServer.Url == server!.Url)
                    .DefaultIfEmpty((null, -1))
                    .First();

            // With known list [A, B] and a new B2 sharing B's Url but not equal to B, index is 1,
            // so B is removed and B2 inserted at 0, giving [B2, A]; an equal B at 1 instead moves
            // to give [B, A], and an equal server at 0 changes nothing.
            if (found.index != -1 && !Equals(server, found.knownServer))
            {
                // Swap
                m_knownServers.Edit(x =>
                {
                    x.RemoveAt(found.index);
                    x.Insert(0, server!);
                });
            }
            else if (found.index > 0)
            {
                // Move to beginning of list
                m_knownServers.Move(found.index, 0);
            }
            else if (found.index == -1)
            {
                // Add a brand new one
                m_knownServers.Insert(0, server!);
            }
        }
    }

    public void SetKnownServers(IEnumerable<BaselineZServer> servers)
    {
        // Clear and AddRange happen in one Edit, so observers receive a single change set.
        m_knownServers.Edit(x =>
        {
            x.Clear();
            x.AddRange(servers);
        });
    }

    public void RemoveKnownServer(BaselineZServer server)
    {
        m_knownServers.Remove(server);
        // Raises PropertyChanged for KnownServers in addition to the collection's own change
        // notifications.
        OnPropertyChanged(nameof(KnownServers));
    }
}
