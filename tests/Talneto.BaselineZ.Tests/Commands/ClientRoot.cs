using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Application.Registration;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Core.Client;
using Talneto.BaselineZ.Client.Core.Handlers.Connect;
using Talneto.BaselineZ.Client.Core.Handlers.InformationPoints;
using Talneto.BaselineZ.Client.Core.Handlers.Posts;
using Talneto.BaselineZ.Client.Core.Handlers.Projects;
using Talneto.BaselineZ.Client.Core.Handlers.Repository;
using Talneto.BaselineZ.Client.Core.Handlers.Sync;
using Talneto.BaselineZ.Client.Core.InformationPoints;
using Talneto.BaselineZ.Client.Core.Repository;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Talneto.BaselineZ.Contracts.Accounts;

namespace Talneto.BaselineZ.Tests.Commands;

/// <summary>
/// The container as the program builds it for the commands under test: the infrastructure and
/// application modules and Client.Core's module, with what the host gives: a token provider signed in as the
/// stand-in's test user, a web page whose events the test raises, a logger, the application's
/// information and settings in a temporary file.
/// </summary>
internal sealed class ClientRoot : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        registration.AddModule<global::Talneto.BaselineZ.Client.Infrastructure.Module>();
        registration.AddModule<global::Talneto.BaselineZ.Client.Application.Module>();
        registration.Register<ISettingsService>(_ => new SettingsService(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json")), Lifetime.Singleton);
        registration.Register<IAccessTokenProvider, TokenProvider>(Lifetime.Singleton);
        registration.Register<IBaselineZLogger, Logger>(Lifetime.Singleton);
        registration.Register<WebPage>(Lifetime.Singleton);
        registration.Register<IWebClient>(x => x.Resolve<WebPage>());
        registration.Register<IApplicationInformation>(_ => new AppInfo { LicenseFeature = LicenseAddOn.Features.Igloo }, Lifetime.Singleton);

        registration.AddBaselineZSolutionService();
        registration.AddModule<global::Talneto.BaselineZ.Client.Core.Module>();
    }

    private sealed class TokenProvider : IAccessTokenProvider
    {
        private BaselineZServer? m_server;

        public BaselineZServer? ConnectedServer
        {
            get => m_server;
            set
            {
                m_server = value;
                AuthStateHasChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler? AuthStateHasChanged;

        public Task<string?> GetTokenAsync() => Task.FromResult(m_server is null ? null : "test-token");
    }

    /// <summary>
    /// The server's page: it raises the events the test sends and its functions give nothing.
    /// </summary>
    internal sealed class WebPage : IWebClient
    {
        public Subject<string> Raised { get; } = new();

        public IObservable<Unit> Events(string eventName) => Raised.Where(x => x == eventName).Select(_ => Unit.Default);

        public IObservable<T> Events<T>(string eventName) => Observable.Never<T>();

        public Task<T?> ExecuteAsync<T>(string functionName, params object[] arguments) => Task.FromResult<T?>(default);

        public Task<string?> ExecuteRawAsync(string functionName, params object[] arguments) => Task.FromResult<string?>(null);

        public Task Refresh(bool hardRefresh = false) => Task.CompletedTask;
    }
}
