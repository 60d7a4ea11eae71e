/*
 * Hosts the app pages and tracks which one is selected. It starts on the first WebClientViewModel
 * and returns there when the user signs out. The window title follows the active project, and
 * navigation requests switch pages only after the target page's CanOpen succeeds. The extension
 * bar can jump to the extension page, and projects are locked whenever the selected page is not a
 * WebClientViewModel. Every subscription stops when Deactivated fires.
 */
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.ViewModels.Web;
using Talneto.BaselineZ.Client.UI.Views.Extension;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

public sealed class ReconcileViewModel : WorkflowViewModel
{
    public ReconcileViewModel(IEnumerable<IAppPage> pages,
                              IBaselineZLogger logger,
                              IProjects projects,
                              ConnectViewModel connect,
                              NavigationBarModel navigationBarModel,
                              ExtensionBarModel extensionBarModel)
    {
        Pages = new(pages);
        // First throws if the pages contain no WebClientViewModel, so one must be registered.
        SelectedViewModel = Pages.OfType<WebClientViewModel>().First();
        // Comparing by id reacts only to a change of user identity. A null user, as after
        // sign-out, sends the view back to the web client page.
        connect.WhenAnyValue(x => x.User)
            .DistinctUntilChanged(x => x?.Id)
            .TakeUntil(Deactivated)
            .Subscribe(x =>
            {
                if (x is null)
                {
                    SelectedViewModel = Pages.OfType<WebClientViewModel>().First();
                }
            });

        connect.WhenAnyValue(x => x.ActiveProject)
               .DistinctUntilChanged(x => x?.Id)
               .Select(x => x == default ? "BaselineZ" : $"{x.Name} - BaselineZ")
               .TakeUntil(Deactivated)
               .Subscribe(x => Title = x);

        navigationBarModel.Navigate
                          .TakeUntil(Deactivated)
                          .SelectMany(async x =>
                          {
                              var page = Pages.Single(a => a.Name == x);
                              var result = await page.CanOpen();
                              if (result.Failed)
                              {
                                  logger.ShowError(result.Message);
                                  return null;
                              }
                              return page;
                          })
                          .Where(x => x is not null)
                          .Subscribe(x =>
                          {
                              SelectedViewModel = x;
                          });
        // When Activated is null, no extension subscription is made.
        if (extensionBarModel.Activated is not null)
        {
            extensionBarModel.Activated
                             .TakeUntil(Deactivated)
                             .Subscribe(setStatus =>
                             {
                                 // The setStatus value is ignored; activation only selects the
                                 // extension page.
                                 SelectedViewModel = Pages.OfType<ExtensionPageModel>().FirstOrDefault()!;
                             });
        }

        this.WhenAnyValue(x => x.SelectedViewModel)
            .TakeUntil(Deactivated)
            .Subscribe(x =>
            {
                // The lock is recalculated on every selection change, including the initial value.
                projects.Locked = x is not WebClientViewModel;
            });


    }

    public object SelectedViewModel { get => GetOrDefault<object>(new object()); set => RaiseAndSetIfChanged(value); }
    public ObservableCollection<IAppPage> Pages { get => GetOrDefault(new ObservableCollection<IAppPage>()); set => RaiseAndSetIfChanged(value); }
}
