/*
 * Pairs the UI's view models with their views in the container, in three groups: the main window
 * with its pages, the dialogs with the validators of their forms, and the details panels with the
 * optimization controls. Module.Configure calls this last, after the routers, web portal and
 * services are registered. Where no lifetime is passed, the registration helper's default applies.
 * The entries that pass Lifetime.Transient get a new instance each time they are resolved.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Client.UI.Controls.Optimization;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.About;
using Talneto.BaselineZ.Client.UI.ViewModels.Connection;
using Talneto.BaselineZ.Client.UI.ViewModels.Cores;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using Talneto.BaselineZ.Client.UI.ViewModels.Import;
using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints;
using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Generic;
using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Wellbore;
using Talneto.BaselineZ.Client.UI.ViewModels.Main;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Client.UI.ViewModels.Settings;
using Talneto.BaselineZ.Client.UI.ViewModels.Sync;
using Talneto.BaselineZ.Client.UI.ViewModels.Web;
using Talneto.BaselineZ.Client.UI.Views.About;
using Talneto.BaselineZ.Client.UI.Views.Connection;
using Talneto.BaselineZ.Client.UI.Views.Cores;
using Talneto.BaselineZ.Client.UI.Views.Details;
using Talneto.BaselineZ.Client.UI.Views.Extension;
using Talneto.BaselineZ.Client.UI.Views.Import;
using Talneto.BaselineZ.Client.UI.Views.InformationPoints;
using Talneto.BaselineZ.Client.UI.Views.Main;
using Talneto.BaselineZ.Client.UI.Views.Reconcile;
using Talneto.BaselineZ.Client.UI.Views.Settings;
using Talneto.BaselineZ.Client.UI.Views.Sync;
using Talneto.BaselineZ.Client.UI.Views.Web;

namespace Talneto.BaselineZ.Client.UI;

public sealed partial class Module
{
    /// <summary>
    /// The screens with their views: pages and panels show where their host puts them, dialogs
    /// (through the popup router) return once closed.
    /// </summary>
    partial void RegisterScreens(IServiceRegistration registration)
    {
        // Main window and its pages
        registration.RegisterViewModel<MainWindowModel, MainWindow>();
        registration.RegisterViewModel<ReconcileViewModel, ReconcileView>();
        registration.RegisterViewModel<ConnectViewModel, ConnectView>();
        // The navigation bar is what the ShowBaselineZ handler registered below depends on; the
        // handler navigates it to "Connect".
        registration.RegisterViewModel<NavigationBarModel, NavigationBar>();
        // The sync tree is what the select commands act on: an ISelectCommand's Select takes this
        // view model and gives the query that filters it.
        registration.RegisterViewModel<SyncTreeViewModel, SyncTreeView>();
        registration.RegisterViewModel<ConnectionViewModel, ConnectionView>();
        registration.RegisterViewModel<WebClientViewModel, WebClientView>();
        registration.RegisterViewModel<PublishViewModel, PublishView>();
        registration.RegisterViewModel<ExtensionBarModel, ExtensionBar>();
        registration.RegisterViewModel<ExtensionPageModel, ExtensionPage>();
        // Each IAppPage forwards to the view model registered above, so resolving the page gives
        // whatever instance that view model's own lifetime gives; the transient forward adds no
        // instance of its own. Resolving all IAppPage yields these three in this order.
        registration.Register<IAppPage>(x => x.Resolve<WebClientViewModel>(), Lifetime.Transient);
        registration.Register<IAppPage>(x => x.Resolve<PublishViewModel>(), Lifetime.Transient);
        registration.Register<IAppPage>(x => x.Resolve<ExtensionPageModel>(), Lifetime.Transient);
        // Handles ShowBaselineZCommand by navigating the navigation bar to its "Connect" page, and
        // always reports success.
        registration.AddCommand<Commands.ShowBaselineZCommandHandler>();

        // Dialogs
        registration.RegisterViewModel<AboutViewModel, AboutView, PopupRouter>(Lifetime.Transient);
        // Like the About dialog, each of these dialogs is transient, so every opening gets a fresh
        // view model with no values left from an earlier one.
        registration.RegisterViewModel<CreditsViewModel, CreditsView, PopupRouter>(Lifetime.Transient);
        registration.RegisterViewModel<SettingsViewModel, SettingsView, PopupRouter>(Lifetime.Transient);
        registration.RegisterViewModel<AddServerViewModel, AddServerWindow, PopupRouter>(Lifetime.Transient);
        registration.RegisterViewModel<FromWindowViewModel, FromWindowView, PopupRouter>(Lifetime.Transient);
        registration.RegisterViewModel<PushConfirmationViewModel, PushConfirmationView, PopupRouter>(Lifetime.Transient);
        registration.RegisterViewModel<SendFilesViewModel, SendFilesView, PopupRouter>(Lifetime.Transient);
        registration.RegisterViewModel<CoresImportViewModel, CoresImportView, PopupRouter>(Lifetime.Transient);
        registration.RegisterViewModel<CreateWellboreViewModel, CreateWellboreView, PopupRouter>(Lifetime.Transient);
        registration.RegisterViewModel<Mesh3DImportViewModel, Mesh3DImportView, PopupRouter>(Lifetime.Transient);
        registration.RegisterViewModel<InformationPointImportViewModel, InformationPointImportView, PopupRouter>(Lifetime.Transient);
        // These two point views are registered without the popup router, unlike the dialogs around
        // them.
        registration.RegisterViewModel<GenericInformationPointImportViewModel, GenericPointsView>(Lifetime.Transient);
        registration.RegisterViewModel<WellboreInformationPointImportViewModel, WellborePointsView>(Lifetime.Transient);
        // The row view models of the point lists have no view of their own; their validators are
        // registered below.
        registration.Register<GenericInformationPointViewModel>(Lifetime.Transient);
        registration.Register<WellboreInformationPointViewModel>(Lifetime.Transient);

        // The validators are singletons: one instance checks every view model of its type, so the
        // same validator serves all the open forms at once.
        registration.Register<IValidator<CoresImportViewModel>, CoresImportViewModelValidator>(Lifetime.Singleton);
        // Each CoreFileViewModel receives this one validator in its constructor and validates
        // itself by passing itself to it.
        registration.Register<IValidator<CoreFileViewModel>, CoreFileViewModelValidator>(Lifetime.Singleton);
        registration.Register<IValidator<InformationPointImportViewModel>, InformationPointImportViewModelValidator>(Lifetime.Singleton);
        registration.Register<IValidator<GenericInformationPointViewModel>, GenericInformationPointViewModelValidator>(Lifetime.Singleton);
        registration.Register<IValidator<WellboreInformationPointViewModel>, WellboreInformationPointViewModelValidator>(Lifetime.Singleton);
        registration.Register<IValidator<PushConfirmationViewModel>, PushConfirmationValidator>(Lifetime.Singleton);

        // Details panels
        registration.RegisterDetails<GenericDetailsViewModel, GenericDetailsView>(Lifetime.Transient);
        // Unlike the generic details above, these panels take the registration helper's default
        // lifetime.
        registration.RegisterDetails<FolderDetailsViewModel, FolderDetailsView>();
        registration.RegisterDetails<SolutionDetailsViewModel, SolutionDetailsView>();
        registration.RegisterDetails<WellboreDetailsViewModel, WellboreDetailsView>();
        registration.RegisterDetails<WellDesignDetailsViewModel, WellDesignDetailsView>();
        registration.RegisterDetails<GeoTargetDetailsViewModel, GeoTargetDetailsView>();
        registration.RegisterDetails<InformationPointDetailsViewModel, InformationPointDetailsView>();
        registration.RegisterDetails<SurfaceDetailsViewModel, SurfaceDetailsView>();
        registration.RegisterDetails<Mesh3DDetailsViewModel, Mesh3DDetailsView>();
        registration.RegisterDetails<Grid3DDetailsViewModel, Grid3DDetailsView>();
        registration.RegisterDetails<SeismicVolumeDetailsViewModel, SeismicVolumeDetailsView>();
        registration.RegisterDetails<LogSetDetailsViewModel, LogSetDetailsView>();
        registration.RegisterDetails<CoreSetDetailsViewModel, CoreSetDetailsView>();
        registration.RegisterDetails<CoreDetailsViewModel, CoreDetailsView>();
        registration.RegisterDetails<CoreImageDetailsViewModel, CoreImageDetailsView>();
        // The optimization controls are transient, so each request for one gets its own model.
        registration.RegisterViewModel<Grid3DOptimizationUserControlModel, Grid3DOptimizationUserControl>(Lifetime.Transient);
        registration.RegisterViewModel<SurfaceOptimizationUserControlModel, SurfaceOptimizationUserControl>(Lifetime.Transient);
        registration.RegisterViewModel<SeismicVolumeOptimizationUserControlModel, SeismicVolumeOptimizationUserControl>(Lifetime.Transient);
    }
}
