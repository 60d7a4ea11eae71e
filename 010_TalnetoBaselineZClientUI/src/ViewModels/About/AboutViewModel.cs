using System.Diagnostics;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Client.UI.Routing;

namespace Talneto.BaselineZ.Client.UI.ViewModels.About;

public sealed class AboutViewModel : WorkflowViewModel
{
	public AboutViewModel(IApplicationInformation info, IRouter<CreditsViewModel> credits)
	{
	    Info = info;
	    
		// Rebuilds all display texts from Info whenever Info changes.
		this
		    .WhenAnyValue(x => x.Info)
		    .Subscribe(x =>
		    {
                Title = string.Format(Resources.AboutX, x.ApplicationName);
		        Copyright = string.Format(Resources.CopyrightTemplate, DateTime.Now.Year, x.Company);
		        SplashUri = x.ApplicationSplash;
		        // The build date uses the current culture's short date pattern, or "Unknown" when
		        // there is no date.
		        var lbd = x.BuildDate.HasValue ? x.BuildDate.Value.ToString("d") : "Unknown";
		        Build = string.Format(Resources.VersionTemplate, x.Version, lbd);
		    });

		ShowCredits = Command.Create((Action)(() => credits.Navigate()), null);
		ContactSupport = Command.Create(() =>
		{
		    // Reads the constructor's info, not the Info property, so replacing Info does not
		    // change the mail target.
		    var target = $"mailto:{info.Contact}";

		    try
		    {
		        // UseShellExecute hands the mailto URI to the default mail client. Any failure is
		        // only traced.
		        Process.Start(new ProcessStartInfo { FileName = $"{target}", UseShellExecute = true });
		    }
		    catch (Exception ex)
		    {
		        Trace.TraceError(ex.ToString());
		    }
		});

	}
	
    public ICommand<System.Reactive.Unit, System.Reactive.Unit> ShowCredits { get; }
    public ICommand<System.Reactive.Unit, System.Reactive.Unit> ContactSupport { get; }

	public IApplicationInformation Info
	{
	    get => GetOrDefault<IApplicationInformation>();
	    set => RaiseAndSetIfChanged(value);
	}

	public string Copyright
	{
	    get => GetOrDefault<string>();
	    set => RaiseAndSetIfChanged(value);
	}

	public string Build
	{
	    get => GetOrDefault<string>();
	    set => RaiseAndSetIfChanged(value);
	}

	public Uri SplashUri
	{
	    get => GetOrDefault<Uri>();
	    set => RaiseAndSetIfChanged(value);
	}

      
}
