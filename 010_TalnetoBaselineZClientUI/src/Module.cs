using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Commands.Select;
using Talneto.BaselineZ.Client.UI.Posts;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.Services.Default;
using Talneto.BaselineZ.Client.UI.ViewModels.Help;
using Talneto.BaselineZ.Client.UI.WebBridge;

namespace Talneto.BaselineZ.Client.UI;

/// <summary>
/// Registers the UI: the routers and view locator, the web portal and its bridge, and the
/// screens with their views.
/// </summary>
public sealed partial class Module : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        // Routing
        registration.Register<IViewLocator, ViewLocator>(Lifetime.Singleton);
        registration.Register<DefaultRouter>(Lifetime.Singleton);
        registration.Register<WindowRouter>(Lifetime.Singleton);
        registration.Register<PopupRouter>(Lifetime.Singleton);

        // Web portal: one browser and one bridge to its page, which also gives the access tokens.
        registration.Register<WebView2Service>(Lifetime.Singleton);
        registration.Register<IWebView2Service>(x => x.Resolve<WebView2Service>(), Lifetime.Singleton);
        registration.Register<IHostedService>(x => x.Resolve<WebView2Service>(), Lifetime.Singleton);
        registration.Register<WebClient>(Lifetime.Singleton);
        registration.Register<IWebView2WebClient>(x => x.Resolve<WebClient>(), Lifetime.Singleton);
        registration.Register<IWebClient>(x => x.Resolve<WebClient>(), Lifetime.Singleton);
        registration.Register<IAccessTokenProvider, AccessTokenProvider>(Lifetime.Singleton);

        // Help page (the shell adds it to the pages)
        registration.Register<HelpViewModel>(Lifetime.Singleton);

        // Details and optimization services
        registration.Register<IIdToDetailsConverterService, IdToDetailsConverterService>(Lifetime.Singleton);
        registration.Register<IOptimizationService, OptimizationService>(Lifetime.Singleton);

        // Posts offered by the web page, and the window picker they use
        registration.Register<ICreatePost, PostClipboard>(Lifetime.Singleton);
        registration.Register<ICreatePost, PostScreenShot>(Lifetime.Singleton);
        registration.Register<ICreatePost, PostBigFiles>(Lifetime.Singleton);
        registration.Register<IScreenShotService, ScreenShotService>(Lifetime.Singleton);
        registration.AddCommand<SelectWindowCommandHandler>();

        RegisterScreens(registration);
    }

    /// <summary>
    /// The screens and their views (in Module.Screens.cs).
    /// </summary>
    partial void RegisterScreens(IServiceRegistration registration);
}
