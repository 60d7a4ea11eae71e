/*
 * Lists the help topics that either have no module or belong to a module the source shows. The
 * list is rebuilt when the view model is built, when Refresh runs, and whenever the source signals
 * a change. Open hands the selected topic's path to the shell.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Reactive;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Help;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Help;

/// <summary>
/// The help page: the documents of the application and of the modules shown, which open in the
/// program the system has for them.
/// </summary>
public sealed class HelpViewModel : DynamicBase, IAppPage
{
    private readonly IHelpSource m_source;

    public HelpViewModel(IHelpSource source)
    {
        m_source = source;
        Refresh = Command.Create(Load);
        // Open can run only while a topic is selected. UseShellExecute lets the system pick the
        // program for the path's file type.
        Open = Command.Create<HelpTopic>(x =>
            Process.Start(new ProcessStartInfo(x.Path) { UseShellExecute = true }),
            this.WhenAnyValue(x => x.SelectedTopic).Select(x => x is not null));

        // Load edits the bound Topics collection, so each reload is moved onto the main thread
        // scheduler before it runs.
        source.Changed
            .ObserveOn(BzApp.MainThreadScheduler)
            .Subscribe(_ => Load());
        Load();
    }

    public ObservableCollection<HelpTopic> Topics { get; } = [];

    public HelpTopic? SelectedTopic
    {
        get => GetOrDefault<HelpTopic?>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>Reads the documents again.</summary>
    public ICommand<Unit, Unit> Refresh { get; }

    /// <summary>Opens the document given.</summary>
    public ICommand<HelpTopic, Unit> Open { get; }

    public string Name => "Help";

    public Task<Result> CanOpen() => Task.FromResult(Result.Success);

    private void Load()
    {
        Topics.Clear();
        foreach (var topic in m_source.Library.Topics.Where(x => x.Module is null || m_source.ShowsModule(x.Module)))
            Topics.Add(topic);

        // Clears a selection that the reload filtered out, which also makes Open unavailable.
        if (SelectedTopic is not null && !Topics.Contains(SelectedTopic))
            SelectedTopic = null;
    }
}
