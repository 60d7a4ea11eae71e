/*
 * Owns one WebView2 control and starts its browser runtime lazily, when the control first becomes
 * visible. Initialized emits null before that, then true or false once setup ends, and replays its
 * latest value to new subscribers. Setup uses a cache folder under the application data folder and
 * names the profile after the application. It reads private mode from settings, tags the user
 * agent and injects an embedded script into each document. Dispose releases the control, while the
 * hosted start and stop do nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;

namespace Talneto.BaselineZ.Client.UI.WebBridge;

internal sealed class WebView2Service : IHostedService, IWebView2Service, IDisposable
{
    private readonly IApplicationInformation m_info;
    private readonly ISettingsService m_settings;
    private readonly CompositeDisposable m_cleanup = new();

    public WebView2Service(IApplicationInformation info, ISettingsService settings)
    {
        m_info = info;
        m_settings = settings;
        
        WebView = new WebView2().DisposeWith(m_cleanup);

        // Take(1) means only the first change to visible runs InitAsync. Catch turns any error in
        // the pipeline into false, and DistinctUntilChanged drops repeated values.
        // Replay(1).RefCount() lets all current subscribers share one underlying subscription.
        Initialized = Observable
            .FromEventPattern<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                x => WebView.IsVisibleChanged += x,
                x => WebView.IsVisibleChanged -= x
            )
            .Where(x => x.EventArgs.NewValue is true)
            .Take(1)
            .SelectMany(_ => InitAsync())
            .Catch(Observable.Return(false))
            .Do(x => Trace.TraceInformation($"WebView2 Initialized {x}"))
            .Select(x => (bool?)x)
            .StartWith((bool?)null)
            .DistinctUntilChanged()
            .Replay(1).RefCount();
    }

    /// <inheritdoc />
    ~WebView2Service()
    {
        Dispose(false);
    }
    
    /// <inheritdoc />
    public void Dispose()
    {
        GC.SuppressFinalize(this);
        Dispose(true);
    }
    
    private void Dispose(bool disposing)
    {
        // The finalizer path skips cleanup, because managed objects such as the control may
        // already have been finalized.
        if (!disposing) return;
        
        m_cleanup.Dispose();
    }

    public WebView2 WebView { get; }
    public IObservable<bool?> Initialized { get; }

    public Task StartAsync(CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }

    public Task StopAsync(CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }

    private async Task<bool> InitAsync()
    {
        try
        {
            var environment = await CoreWebView2Environment.CreateAsync(null, 
                GetCacheFolder(), 
                new CoreWebView2EnvironmentOptions { AllowSingleSignOnUsingOSPrimaryAccount = true, });

            var options = environment.CreateCoreWebView2ControllerOptions();
            options.ProfileName = m_info.ApplicationName;
            // Passes false as the default for the InPrivateMode setting.
            options.IsInPrivateModeEnabled = m_settings.Get<bool>("InPrivateMode", false);
            await WebView.EnsureCoreWebView2Async(environment, options);
        }
        catch (Exception err)
        {
            // A failure here is returned as false rather than thrown, so Initialized emits false.
            Trace.TraceError($"Init WebView2 failed: {err}");
            return false;
        }
        
        // The new agent is the existing string followed by a space, the application name, a slash
        // and its version.
        WebView.CoreWebView2.Settings.UserAgent = $"{WebView.CoreWebView2.Settings.UserAgent} {m_info.ApplicationName}/{m_info.Version}";
        
        // Load our js resource
        using var jsStream = GetType().Assembly.GetManifestResourceStream(GetType().Namespace + ".webbridge.js");
        // The script is an embedded resource named after this type's namespace plus webbridge.js.
        // A missing resource throws, and the observable's Catch turns that into false.
        using var reader = new StreamReader(jsStream ?? throw new ArgumentNullException(nameof(jsStream)));
        var javascript =  await reader.ReadToEndAsync();
        
        // Add script to evaluate on each page that is loaded
        await WebView.CoreWebView2.AddScriptToExecuteOnDocumentCreatedAsync(javascript);
        return true;
    }
    
    private string GetCacheFolder()
    {
        return Path.Combine(BaselineZFolders.ApplicationData, "web");
    }
}
