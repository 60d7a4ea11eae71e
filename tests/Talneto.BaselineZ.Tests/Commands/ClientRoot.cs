using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Core.Client;
using Talneto.BaselineZ.Client.Core.Handlers.Connect;
using Talneto.BaselineZ.Client.Core.Handlers.Posts;
using Talneto.BaselineZ.Client.Core.Handlers.Projects;
using Talneto.BaselineZ.Client.Core.Handlers.Sync;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Talneto.BaselineZ.Contracts.Accounts;

namespace Talneto.BaselineZ.Tests.Commands;

/// <summary>
/// The container as the program builds it for the commands under test: the infrastructure module
/// and the lines of Client.Core's module for them (that module waits on parts not yet built), with
/// what the host gives: a token provider signed in as the stand-in's test user, a logger, the
/// application's information and settings in a temporary file.
/// </summary>
internal sealed class ClientRoot : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        registration.AddModule<global::Talneto.BaselineZ.Client.Infrastructure.Module>();
        registration.Register<ISettingsService>(_ => new SettingsService(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json")), Lifetime.Singleton);
        registration.Register<IAccessTokenProvider, TokenProvider>(Lifetime.Singleton);
        registration.Register<IBaselineZLogger, Logger>(Lifetime.Singleton);
        registration.Register<IApplicationInformation>(_ => new AppInfo { LicenseFeature = LicenseAddOn.Features.Igloo }, Lifetime.Singleton);

        // From Client.Core's module.
        registration.Register<BaselineZClient>(Lifetime.Shared);
        registration.Register<IHostedService>(x => x.Resolve<BaselineZClient>());
        registration.Register<IConnection, Connection>(Lifetime.Shared);
        registration.Register<Talneto.BaselineZ.Client.Data.Repository.Net.IHttpClientFactory, BzHttpClientFactory>(Lifetime.Shared);
        registration.AddCommand<ConnectCommandHandler>();
        registration.AddCommand<TryConnectCommandHandler>();
        registration.AddCommand<ProjectImportCommandHandler>();
        registration.AddCommand<PostCreateCommandHandler>();
        registration.AddCommand<CanPublishCommandHandler>();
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

    private sealed class Logger : IBaselineZLogger
    {
        public void InfoMessage(string message) { }
        public void WarningMessage(string message) { }
        public void ErrorMessage(string message) { }
        public void ShowWarning(string message) { }
        public void ShowError(string message) { }
    }

    private sealed class AppInfo : BaseAppInfo;
}
