using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Commands.Toolbar;
using Talneto.BaselineZ.Client.UI.Modules;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Main;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using System.Reactive;
using System.Reactive.Linq;

namespace Talneto.BaselineZ.Client.Shell.ViewModels;

/// <summary>The root view model for the shell</summary>
public sealed partial class ShellViewModel : DynamicBase
{
   private readonly IModuleCatalog m_catalog;
   private SectionModel? m_current;

   /// <summary>Creates new instance of <see cref="ShellViewModel"/></summary>
   public ShellViewModel(
      MainWindowModel main,
      ConnectViewModel connect,
      ProjectPickerViewModel projectPicker,
      NavigationBarModel navigation,
      IEnumerable<ToolbarSection> sections,
      IEnumerable<IToolbarContribution> contributions,
      IModuleCatalog catalog,
      IQuestionService question,
      IConnection connection,
      ISettingsService settings,
      IBaselineZLogger logger)
   {
      m_catalog = catalog;
      Main = main;
      Connect = connect;
      ProjectPicker = projectPicker;
      Account = new AccountCardModel(connection);

      // Portal first, then Data, then the modules' sections, and Repository last.
      var drafted = new List<ToolbarSection> { new("Portal", ShellIcons.Portal, 10, "Connect"), DataToolbar.Section };
      drafted.AddRange(sections);
      drafted.Add(new ToolbarSection("Repository", ShellIcons.Repository, 90, "Repository"));
      var all = drafted;
      var drafts = contributions.ToList();
      // Publish contributions are added only when the reconcile pages include a publish page;
      // without one the Data section keeps just what modules declared.
      if (main.Reconcile.Pages.OfType<PublishViewModel>().FirstOrDefault() is { } publish)
      {
         // Data contributions receive the full section list so they can refer to sections drafted
         // above, including Portal and Repository.
         drafts.AddRange(DataToolbar.Contributions(main, publish, navigation, catalog, logger, all));
         publish.Tree.ProjectSelector = projectPicker;
      }

      // Arrange sorts by Order, so the list order above only settles ties; Portal at 10 and
      // Repository at 90 decide their places.
      Sections = Arrange(all, drafts);

      // A null argument neither informs nor navigates, so executing with null does nothing.
      Open = Command.Create<SectionModel>(x =>
      {
         // A disabled section is never navigated to; the user is told which licence is missing
         // instead.
         if (x is not null && !x.IsEnabled)
         {
            question.Inform(MissingLicence(x), "Licence missing");
            return;
         }

         if (x?.PageName is not null)
         {
            ((System.Windows.Input.ICommand)navigation.Navigate).Execute(x.PageName);
            // Navigation may land on a different page, so selection is applied only when the page
            // now shown carries this section's page name.
            if ((main.Reconcile.SelectedViewModel as IAppPage)?.Name == x.PageName)
               Select(x);// if that's what we just opened, select exactly this section
         }
      }, null);

      var repository = main.Reconcile.Pages.OfType<RepositoryViewModel>().FirstOrDefault();

      //----------------------------------------------------------------------------------------------------------

      SectionModel? repositorySection = Sections.FirstOrDefault(x => x.PageName == "Repository");
      // Without a repository page the section is hidden for good and no subscription to expert
      // mode or licence is taken.
      if (repository is not null && repositorySection is not null)
      {
         repository.ProjectSelector = projectPicker;

         // Sets the starting visibility synchronously, because the first combined value is skipped
         // below.
         repositorySection.IsVisible = ShowsRepository(settings.Get("ExpertMode", false), connection.License);

         settings.WhenSettingChanged<bool>("ExpertMode")
            .CombineLatest(connection.WhenAnyValue(x => x.License), ShowsRepository)
            .Skip(1)// both values are delivered when the subscription is taken, and this is already in place
            .ObserveOn(BzApp.MainThreadScheduler)
            .Subscribe(on =>
            {
               repositorySection.IsVisible = on;
               // Hiding the section that is on show moves to the first section, so selection never
               // stays on a hidden section.
               if (!on && Current == repositorySection)
                  Open.Execute(Sections[0]).Subscribe();
            });
      }
      else if (repositorySection is not null)
         repositorySection.IsVisible = false;

      //----------------------------------------------------------------------------------------------------------

      Settings = navigation.Settings;
      About = connect.About;
      Help = Command.Create(() => ((System.Windows.Input.ICommand)navigation.Navigate).Execute("Help"));

      // Selection follows whatever page is actually shown. Prefer the current section when its page is the one
      // on display, so two sections that share a page don't both light up; a page no section owns keeps the current one.
      main.Reconcile.WhenAnyValue(x => x.SelectedViewModel)
         .Subscribe(page =>
         {
            string? name = (page as IAppPage)?.Name;
            // Example: sections A and B both open page "X" and A is current; showing "X" keeps A
            // selected rather than switching to B.
            SectionModel? match = Current?.PageName == name && name is not null
               ? Current
               : Sections.FirstOrDefault(x => x.PageName == name) ?? Current;
            Select(match);
         });

      // Refresh runs once now, then again on every catalog change, marshalled to the UI thread.
      Refresh();
      catalog.Changed.ObserveOn(BzApp.MainThreadScheduler).Subscribe(_ => Refresh());
   }

   /// <summary>The main window, which hosts the shell</summary>
   public MainWindowModel Main { get; }

   /// <summary>Sign in to the BaselineZ server</summary>
   public ConnectViewModel Connect { get; }

   /// <summary>Picks which project the page below is working against</summary>
   public ProjectPickerViewModel ProjectPicker { get; }

   /// <summary>The licence and plan the signed-in session has</summary>
   public AccountCardModel Account { get; }

   /// <summary>Every section, as a tree - always, not only once something is opened</summary>
   public IReadOnlyList<SectionModel> Sections { get; }

   /// <summary>The section whose page is on show</summary>
   public SectionModel? Current
   {
      get => m_current;
      private set => RaiseAndSetIfChanged(ref m_current, value);
   }

   /// <summary>Opens a section: shows its page, and the selected toolbar for a folder</summary>
   public ICommand<SectionModel, Unit> Open { get; }

   /// <summary>Show the settings</summary>
   public System.Windows.Input.ICommand Settings { get; }

   /// <summary>Show the about dialog</summary>
   public System.Windows.Input.ICommand About { get; }

   /// <summary>Opens the Help tab</summary>
   public ICommand<Unit, Unit> Help { get; }

   //----------------------------------------------------------------------------------------------------------

   /// <summary>Builds the tree from sections and the contributions placed into them</summary>
   /// <remarks>
   /// Static so the placement is testable without a shell to instantiate.
   /// </remarks>
   internal static IReadOnlyList<SectionModel> Arrange(IEnumerable<ToolbarSection> sections, IEnumerable<IToolbarContribution> contributions)
   {
      // Grouped rather than ToDictionary - two sections under one name keep the first one instead of failing.
      List<ToolbarSection> known = sections.GroupBy(x => x.Name).Select(x => x.First()).ToList();
      // Contributions naming the same section are collected together, and any section name is
      // accepted here, even an undeclared one.
      Dictionary<string, List<IToolbarContribution>> byName = contributions.GroupBy(x => x.Section).ToDictionary(x => x.Key, x => x.ToList());

      // The default section has no page, so opening it only shows its toolbar; with int.MaxValue
      // as its order it sorts after every declared section.
      foreach (string name in byName.Keys.Where(x => known.All(s => s.Name != x)))// a section no module declared gets a default one, placed last
         known.Add(new ToolbarSection(name, ShellIcons.About, int.MaxValue, null));

      // Groups are formed after sorting contributions by Order, so items inside a group and the
      // groups themselves follow the first contribution's order.
      return [.. known.OrderBy(x => x.Order).Select(section => new SectionModel(section,
         byName.TryGetValue(section.Name, out List<IToolbarContribution>? groups) ? groups.OrderBy(x => x.Order).GroupBy(x => x.Group).Select(group =>
         {
            var caption = group.Key;
            var items = new List<ToolbarItem>();
            items.AddRange(group.SelectMany(x => x.Items));
            var allItems = items.AsReadOnly();
            var moduleIds = new List<string>();
            // Only contributions implementing IModuleScoped add a module id, and each id is listed
            // once per group.
            moduleIds.AddRange(group.OfType<IModuleScoped>().Select(static x => x.ModuleId).Distinct());
            return new ToolbarGroupModel(caption, allItems, moduleIds.AsReadOnly());
         }).ToList() : new List<ToolbarGroupModel>()))];
   }

   /// <summary>The licence missing message for a section</summary>
   internal static string MissingLicence(SectionModel section) => $"The {section.Name} licence is missing. It can be acquired through support or your local administrator.";

   /// <summary>The Repository is shown when Expert is on AND the signed-in licence is Pro or higher</summary>
   internal static bool ShowsRepository(bool expertMode, LicenseModel? license) => expertMode && license.IsProOrHigher();

   //----------------------------------------------------------------------------------------------------------

   private void Select(SectionModel? current)
   {
      // Clears every other section so at most one is selected, including when current is null.
      foreach (SectionModel section in Sections)
         section.IsSelected = section == current;

      Current = current;
   }
}
