using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Shell.ViewModels;
using Talneto.BaselineZ.Client.Shell.Views;
using Talneto.BaselineZ.Client.UI;
using Talneto.BaselineZ.Client.UI.ViewModels.Help;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.Shell;

/// <summary>
/// Registers the application chrome: the shell itself, the repository page and the help
/// source.
/// </summary>
public sealed class Module : IModule
{
    /// <inheritdoc />
    public void Configure(IServiceRegistration registration)
    {
        // The shell's view model lives for as long as the application runs.
        registration.Register<ShellViewModel>(Lifetime.Singleton);
        // One project picker, shown by the publish tree and the repository page alike.
        registration.Register<ProjectPickerViewModel>(Lifetime.Singleton);
        // A new window is built on each resolve, while all of them share the single shell view
        // model.
        registration.Register<ShellWindow>(Lifetime.Transient);

        registration.RegisterViewModel<RepositoryViewModel, RepositoryView>(Lifetime.Singleton);
        // Each resolve of the page list hands back the same singleton repository view model, so
        // pages keep their state.
        registration.Register<IAppPage>(x => x.Resolve<RepositoryViewModel>(), Lifetime.Transient);

        registration.Register<IHelpSource, ApplicationHelpSource>(Lifetime.Singleton);
        // The help page is added as a second page; its lifetime is set where HelpViewModel itself
        // is registered.
        registration.Register<IAppPage>(x => x.Resolve<HelpViewModel>(), Lifetime.Transient);
    }
}
