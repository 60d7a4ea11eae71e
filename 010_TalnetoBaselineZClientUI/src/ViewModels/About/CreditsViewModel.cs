/*
 * Lists the application's third-party credits sorted by name, and opens a package's license page
 * on nuget.org in the default browser. Launch failures are traced, not shown.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Properties;

namespace Talneto.BaselineZ.Client.UI.ViewModels.About;

public class CreditsViewModel : WorkflowViewModel
{
    public CreditsViewModel(IApplicationInformation info)
    {
        Title = string.Format(Resources.XCredits, info.ApplicationName);
        Credits = info.Credits.OrderBy(x => x.Name).ToList();
        ShowLicense = Command.Create<CreditInfo>(credit =>
        {
            // For example, name Foo with version 1.2.0 opens .../packages/Foo/1.2.0/License.
            var link = $"https://www.nuget.org/packages/{credit.Name}/{credit.Version}/License";
            try
            {
                Process.Start(new ProcessStartInfo { FileName = $"{link}", UseShellExecute = true });
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
        });
    }

    public ICommand<CreditInfo, System.Reactive.Unit> ShowLicense { get; }

    public IReadOnlyList<CreditInfo> Credits { get; }
}
