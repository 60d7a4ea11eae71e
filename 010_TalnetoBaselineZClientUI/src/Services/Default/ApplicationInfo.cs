/*
 * Gives the base app info its logo, icon and splash image as WPF pack URIs to images built into
 * this assembly's Resources folder, all set once at construction.
 */
using Talneto.BaselineZ.Client.Infrastructure.Application;

namespace Talneto.BaselineZ.Client.UI.Services.Default;

public class ApplicationInfo : BaseAppInfo
{
    public ApplicationInfo()
    {
        ApplicationLogo = new Uri("pack://application:,,,/Talneto.BaselineZ.Client.UI;component/Resources/Logo.png");
        ApplicationIcon = new Uri("pack://application:,,,/Talneto.BaselineZ.Client.UI;component/Resources/Icon 32x32.png");
        ApplicationSplash = new Uri("pack://application:,,,/Talneto.BaselineZ.Client.UI;component/Resources/SplashScreen.png");
    }
}
