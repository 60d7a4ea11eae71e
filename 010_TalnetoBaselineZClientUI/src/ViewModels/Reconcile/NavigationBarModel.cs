/*
 * Supplies a navigation bar's two commands: Navigate returns its string argument unchanged, so
 * observers of its results receive the requested target, and Settings asks the settings router to
 * navigate.
 */
using Talneto.BaselineZ.Client.Infrastructure;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Settings;
using System.Reactive;
using System.Windows.Input;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

public class NavigationBarModel : DynamicBase
{
    public NavigationBarModel( IRouter<SettingsViewModel> settings )
    {
        // An identity mapping: executing with "reports" yields "reports".
        Navigate = Command.Create<string, string>( x => x );              
        Settings = Command.Create( () => settings.Navigate() );
    }

    public ICommand<string, string> Navigate
    {
        get;
    }

    public ICommand<Unit, SettingsViewModel> Settings
    {
        get;
    }
}
