/*
 * Backs a settings view: it loads storage and unit-system preferences, offers commands to clear
 * one or all repository caches or open the storage folder, and keeps the cache sizes up to date.
 * Cache-clear results feed back into the size figures, so the numbers refresh after every clear,
 * confirmed or cancelled. Refreshes stop once Close fires. Edited preferences are written back
 * only by ExecuteAsync.
 */
using System.Globalization;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Threading;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Repository;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Client.Infrastructure;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Client.UI.Services;
using static System.Globalization.CultureInfo;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Settings;

public sealed class SettingsViewModel : WorkflowViewModel
{
    public SettingsViewModel( IRepositoryQuery repositoryQuery, IConnection connection, IProjects projects, ICommandBus commandBus, IQuestionService question, ISettingsService settings, IUnitSystemService unitSystem ) 
    {
        Title = Resources.BaselineZSettings;

        var hasActiveProject = projects.WhenAnyValue( x => x.Active ).Select( x =>  x is not null );
        // True only when a server is connected and its CustomPath is blank or whitespace.
        var hasServer = connection.WhenAnyValue( x => x.ConnectedServer ).Select( x => x is not null && string.IsNullOrWhiteSpace( x.CustomPath ) );

        // Clearing a folder needs both a connected server on the default storage (no custom path)
        // and an active project.
        var canClearFolder = Observable.CombineLatest( hasServer, hasActiveProject, ( a, b ) => a && b );

        // Mirrors the combined flag as a bindable property. Each WhenAnyValue source emits its
        // current value at once, so the flag is set during construction.
        canClearFolder.Subscribe( x => CanClearFolder = x );

        // Returns Cancelled when there is no active project or the user does not confirm. The same
        // server-and-project condition also gates whether the command can run.
        ClearProjectRepo = Command.CreateAsync( async () =>
        {
            if ( projects.Active is not { } project )
            {
                return Result.Cancelled;
            }

            var message = string.Format( Resources.ClearRepoCacheWarning, project.Name );

            // Any answer other than Result.Success counts as declining.
            if ( !Equals( question.Warning( message, Resources.ClearRepositoryCaption ), Result.Success ) )
            {                
                return Result.Cancelled;
            }

            return await commandBus.SendAsync( new ClearActiveRepositoryCommand( project.Id ) );

        }, Observable.CombineLatest( hasActiveProject, hasServer, ( a, b ) => a && b ) );

        // Unlike the single-project clear, this command has no can-execute condition.
        ClearAllRepos = Command.CreateAsync( async () =>
        {
            var message = Resources.ClearAllRepoCacheWarning;

            if ( !Equals( question.Warning( message, Resources.ClearAllRepoCacheCaption ), Result.Success ) )
            {
                return Result.Cancelled;
            }

            return await commandBus.SendAsync( new ClearAllRepositoriesCommand() );
        } );
                
        BrowseStorageFolder = Command.CreateAsync( () => commandBus.SendAsync( new OpenRepositoryStorageCommand() ) );

        // Emits the result of every run of either clear command. StartWith(Success) below makes
        // TotalSize computed once at construction as well.
        var clearCommand = Observable.Merge(
            
            ClearAllRepos,
            ClearProjectRepo
        );

        // update the reported bytes of cache storage on successful or cancelled cache clear
        
        clearCommand.StartWith( Result.Success ).TakeUntil( Close ).Subscribe( _ => TotalSize = repositoryQuery.GetTotalSize() );

        // Recomputes on an active-project change and after each clear. With no active project, the
        // size is 0 and the name is null.
        Observable.Merge( projects.WhenAnyValue( x => x.Active ), clearCommand.Select( _ => projects.Active ) ).TakeUntil( Close ).Subscribe(
            x =>
            {
                ProjectSize = x is null ? 0 : repositoryQuery.GetSize( x.Id );
                ProjectName = x?.Name;
            }
        );

        // Uses the same keys that ExecuteAsync writes back.
        InPrivateMode = settings.Get<bool>( "InPrivateMode", false );        
        ZipStorage = settings.Get<bool>( "ZipStorage", true );
        EncryptedStorage = settings.Get<bool>( "EncryptedStorage", true );

        // ToArray takes a snapshot, so later changes to the service's list are not reflected.
        UnitSystems = unitSystem.UnitSystems.ToArray();
        UnitSystem = unitSystem.ActiveUnitSystem;

        // Task.Yield makes the method return to its caller before any setting is written. The rest
        // runs as a continuation.
        ExecuteAsync = async () =>
        {
            await Task.Yield();

            settings.Set( "InPrivateMode", InPrivateMode );            
            settings.Set( "ZipStorage", ZipStorage );
            
            // With zip off, the stored encryption flag is left as it was.
            if ( ZipStorage )
            {
                settings.Set( "EncryptedStorage", EncryptedStorage );
            }

            // Assigns only on a real change, so an unchanged choice never touches the service.
            if ( unitSystem.ActiveUnitSystem != UnitSystem )
            {
                unitSystem.ActiveUnitSystem = UnitSystem;
            }

            // Always succeeds. Nothing here reports a failed write.
            return Result.Success;
        };        
    }

    public ICommand<Unit, Result> BrowseStorageFolder
    {
        get;
    }

    public ICommand<Unit, Result> ClearProjectRepo
    {
        get;
    }

    public ICommand<Unit, Result> ClearAllRepos
    {
        get;
    }

    /// <summary>
    /// Bytes across all repository caches, refreshed after each clear.
    /// </summary>
    public long TotalSize
    {
        get => GetOrDefault<long>();
        private set => RaiseAndSetIfChanged( value );
    }

    /// <summary>
    /// Bytes cached for the active project, or 0 when none is active.
    /// </summary>
    public long ProjectSize
    {
        get => GetOrDefault<long>();
        private set => RaiseAndSetIfChanged( value );
    }

    public string ProjectName
    {
        get => GetOrDefault<string>();
        private set => RaiseAndSetIfChanged( value );
    }

    public bool InPrivateMode
    {
        get => GetOrDefault<bool>();
        set => RaiseAndSetIfChanged( value );
    }

    public bool ZipStorage
    {
        get => GetOrDefault<bool>();
        set => RaiseAndSetIfChanged( value );
    }

    public bool EncryptedStorage
    {
        get => GetOrDefault<bool>();
        set => RaiseAndSetIfChanged( value );
    }

    public bool CanClearFolder
    {
        get => GetOrDefault<bool>();
        private set => RaiseAndSetIfChanged( value );
    }

    public IReadOnlyCollection<string> UnitSystems
    {
        get;  private set;
    }

    public string UnitSystem
    {
        get => GetOrDefault<string>();
        set => RaiseAndSetIfChanged( value );
    }
}
