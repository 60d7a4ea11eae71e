/*
 * Mirrors the connection and project services into bindable state: the signed-in account, its
 * picture path, a connected flag, the server name and URL, and a live list of projects. Selection
 * flows both ways. A change of the service's active project selects the matching list entry, and a
 * user selection of a different project sends a select command over the bus. Two commands navigate
 * to the about view and send a show command.
 */
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Connect;
using Talneto.BaselineZ.Client.Application.Commands.Projects;
using Talneto.BaselineZ.Client.Application.Commands.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Client.Infrastructure;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.About;
using Talneto.BaselineZ.Client.UI.ViewModels.Settings;
using DynamicData.Binding;
using DynamicData;
using System.Windows.Threading;
using Talneto.BaselineZ.Client.Application.Queries;
using System.Windows.Input;
using System.Windows;
using Talneto.BaselineZ.Client.Infrastructure.Application;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

public sealed class ConnectViewModel : DynamicBase
{
    public ConnectViewModel( IProjects projects, IConnection connection, ICommandBus commandBus, IApplicationInformation info, IRouter<AboutViewModel> about )
    {   
        connection.WhenAnyValue( x => x.User ).Subscribe( x => { 
            
            // A null user means disconnected. Otherwise the picture path is built from the account
            // id, so an id of 42 gives /api/v2/Accounts/42/picture.
            IsConnected = x == null ? false : true; 
            UserPicture = x == null ? null : $"/api/v2/Accounts/{x.Id}/picture";
            User = x;
        } );

        connection.WhenAnyValue( x => x.ConnectedServer ).Subscribe( x =>
        {
            // Both values become null when no server is connected.
            Server = x?.Name;
            ServerUrl = x?.Url;
        } );

        // Each project becomes a ProjectViewModel record, and the bound collection follows later
        // adds and removes. The Subscribe call keeps the pipeline running. With a reset threshold
        // of 25, a change set larger than that is applied as a reset rather than item by item.
        projects.Items.ToObservableChangeSet().Transform( x => new ProjectViewModel( x.Id, x.Name, x.LastViewedTime ) ).Bind( out var items, 25 ).Subscribe();

        Projects = items;

        ApplicationLogo = info.ApplicationLogo;
        ApplicationIcon = info.ApplicationIcon;
        
        projects.WhenAnyValue( x => x.Active ).Subscribe( x => {

            // Matches by id. If there is no active project, or it is missing from the list,
            // ActiveProject becomes null.
            ActiveProject = items.FirstOrDefault( i => x?.Id == i.Id );
        } );

        // The id check skips a selection that already matches the service's active project, so the
        // update above does not echo back as a second select command. Null selections are ignored.
        this.WhenAnyValue( x => x.ActiveProject ).Where( x => x is not null && x.Id != projects.Active?.Id ).Subscribe( x => 
        {
            var c = new ProjectSelectCommand( x.Id );
            
            commandBus.SendAsync( c );           
        } );       
                
        About = Command.Create( () => about.Navigate() );

        Connect = Command.CreateAsync( () => commandBus.SendAsync( new ShowBaselineZCommand() ) );
    }

    public ICommand<Unit, AboutViewModel> About
    {
        get;
    }

    public ICommand<Unit, Result> Connect
    {
        get;
    }
    
    public ReadOnlyObservableCollection<ProjectViewModel> Projects
    {
        get;
    }

    public Uri ApplicationLogo
    {
        get;
    }

    public Uri ApplicationIcon
    {
        get;
    }

    public AccountModel User
    {
        get => GetOrDefault<AccountModel>();
        private set => RaiseAndSetIfChanged( value );
    }

    public ProjectViewModel ActiveProject
    {
        get => GetOrDefault<ProjectViewModel>();
        set => RaiseAndSetIfChanged( value );
    }

    public string UserPicture
    {
        get => GetOrDefault<string>();
        private set => RaiseAndSetIfChanged( value );
    }

    public bool IsConnected
    {
        get => GetOrDefault<bool>();
        private set => RaiseAndSetIfChanged( value );
    }

    public string Server
    {
        get => GetOrDefault<string>();
        private set => RaiseAndSetIfChanged( value );
    }

    public Uri ServerUrl
    {
        get => GetOrDefault<Uri>();
        private set => RaiseAndSetIfChanged( value );
    }

    /// <summary>
    /// Being a record, two entries with the same id, name and time compare equal.
    /// </summary>
    public record ProjectViewModel( string Id, string Name, DateTime LastViewedTime );
}
