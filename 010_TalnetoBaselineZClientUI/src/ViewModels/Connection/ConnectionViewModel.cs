/*
 * View model at shell level that mirrors connection and project state for the UI. It tracks the
 * signed-in user, the server and the active project, and sends a ProjectSelectCommand when the
 * user picks a different project. Its commands open the About and Settings screens, and Connect
 * sends ShowBaselineZCommand through the command bus.
 */
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Connect;
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.ViewModels.About;
using Talneto.BaselineZ.Client.UI.ViewModels.Settings;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Connection;

public class ConnectionViewModel : DynamicBase
{
    public ConnectionViewModel(
        IProjects projects,
        IConnection connection,
        ICommandBus commandBus,
        IApplicationInformation info,
        IRouter<AboutViewModel> about,
        IRouter<SettingsViewModel> settings)
	{
	    connection
	        .WhenAnyValue(x => x.User)
	        .Subscribe(x =>
	        {
	            // A null user means not connected. IsConnected, UserPicture and User are updated
	            // together from the same value.
	            IsConnected = x != null;
	            // The picture path is relative and built from the account id; for example, id 42
	            // gives /api/v2/Accounts/42/picture.
	            UserPicture = x != null ? $"/api/v2/Accounts/{x.Id}/picture" : null;
	            User = x;
	        });

	    connection
	        .WhenAnyValue(x => x.ConnectedServer)
	        .Subscribe(x =>
	        {
	            // Both are cleared to null when no server is connected.
	            Server = x?.Name;
	            ServerUrl = x?.Url;
	        });

	    Projects = projects.Items;
	    ApplicationLogo = info.ApplicationLogo;

	    // Copies the service's active project into ActiveProject, so the selector follows changes
	    // made elsewhere.
	    projects
	        .WhenAnyValue(x => x.Active)
	        .Subscribe(x => ActiveProject = x);

	    this
	        .WhenAnyValue(x => x.ActiveProject)
	        .Where(x => x != null && x.Id != projects.Active?.Id)
	        .Subscribe(x =>
	        {
	            var command = new ProjectSelectCommand(x.Id);
	            commandBus.SendAsync(command);
	        });

	    About = Command.Create(() => about.Navigate());
        Settings = Command.Create(() => settings.Navigate());
        // Connect is asynchronous and yields the bus's Result, which matches its ICommand<Unit,
        // Result> type.
        Connect = Command.CreateAsync(() => commandBus.SendAsync(new ShowBaselineZCommand()));
	}

    public ICommand<System.Reactive.Unit, SettingsViewModel> Settings { get; }
    public ICommand<System.Reactive.Unit, AboutViewModel> About { get; }
    public ICommand<System.Reactive.Unit, Result> Connect { get; }

	public ReadOnlyObservableCollection<ProjectModel> Projects { get; }

    public Uri ApplicationLogo { get; }

	public AccountModel User
	{
	    get => GetOrDefault<AccountModel>();
	    private set => RaiseAndSetIfChanged(value);
	}

	public ProjectModel ActiveProject
	{
	    get => GetOrDefault<ProjectModel>();
	    set => RaiseAndSetIfChanged(value);
	}

	public string UserPicture
	{
	    get => GetOrDefault<string>();
	    private set => RaiseAndSetIfChanged(value);
	}

	public bool IsConnected
	{
	    get => GetOrDefault<bool>();
	    private set => RaiseAndSetIfChanged(value);
	}

	public string Server
	{
	    get => GetOrDefault<string>();
	    private set => RaiseAndSetIfChanged(value);
	}

	public Uri ServerUrl
	{
	    get => GetOrDefault<Uri>();
	    private set => RaiseAndSetIfChanged(value);
	}
}
