/*
 * Registers the cores UI module's services, view models and views with the program's service
 * registration, then connects Splat and ReactiveUI to it. Configure is the public entry point. It
 * calls the private Register helpers in a fixed sequence, and each helper adds one group: colour
 * sets, shared panes, six import/analyze/export workflows, screen interfaces and views,
 * serialization, and the host program's toolbar, navigation, log import and details hooks. Each of
 * the six workflow groups has the same shape: a singleton workflow service, a transient import
 * handler and exporter, and singleton host, import, analyze and export view models. After
 * everything is registered, Configure builds a BaselineZSplatter over the registration and makes
 * it Splat's current locator.
 */
using Splat;
using ReactiveUI;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.UI;
using Talneto.BaselineZ.Cores.UI.Readers;
using Talneto.BaselineZ.Cores.UI.Handlers;
using Talneto.BaselineZ.Cores.UI.Exporters;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using Details = Talneto.BaselineZ.Client.UI.Details;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Cores.UI.Utils;
using Talneto.BaselineZ.Cores.UI.ColorSets;
using Talneto.BaselineZ.Cores.UI.FileCreators;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Controls.File;
using Talneto.BaselineZ.Cores.UI.Controls.Tiff;
using Talneto.BaselineZ.Cores.UI.Controls.Pvl;
using Talneto.BaselineZ.Cores.UI.Controls.Dicom;
using Talneto.BaselineZ.Cores.UI.Controls.Core370;
using Talneto.BaselineZ.Cores.UI.Controls.CoreTray;
using Talneto.BaselineZ.Cores.UI.Controls.ImageTools;
using Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs;
using Talneto.BaselineZ.Cores.UI.Workflows.CoreTray;
using Talneto.BaselineZ.Cores.UI.Workflows.ImageTools;
using Talneto.BaselineZ.Cores.UI.Workflows.Tiff;
using Talneto.BaselineZ.Cores.UI.Workflows.Pvl;
using Talneto.BaselineZ.Cores.UI.Workflows.Dicom;
using Talneto.BaselineZ.Cores.UI.Workflows.Core370;
using Talneto.BaselineZ.Cores.UI.Views.CoreLogs;
using Talneto.BaselineZ.Cores.UI.Serialization;
using Talneto.BaselineZ.Cores.UI.Serialization.Converters;
using Talneto.BaselineZ.Cores.UI.Serialization.Serializers;
using Talneto.BaselineZ.Cores.UI.Factories;

namespace Talneto.BaselineZ.Cores.UI
{
    /// <summary>
    /// The module keeps no fields. Every helper is static and takes the registration as its only
    /// input, so Configure is the only state-changing call.
    /// </summary>
    public sealed class Module : IModule
    {
        /// <summary>
        /// Connects this module to the host program. It registers the toolbar and navigation views,
        /// the core log import popup with its validator and file importers, and one details
        /// resolver for each details view model.
        /// </summary>
        private static void RegisterForBaselineZ(IServiceRegistration services)
        {
            // ReactiveUI's default view locator finds views by resolving IViewFor of the view
            // model type. Transient views give a fresh control on each lookup, even though both
            // models are singletons.
            services.Register<IViewFor<ToolBarUserControlModel>, ToolBarUserControl>(Lifetime.Transient);
            services.Register<IViewFor<NavigationUserControlModel>, NavigationUserControl>(Lifetime.Transient);
            // The program's extension bar and page find these two through the client's view locator.
            services.Register<Client.UI.Views.IView<ToolBarUserControlModel>, ToolBarUserControl>(Lifetime.Transient);
            services.Register<Client.UI.Views.IView<NavigationUserControlModel>, NavigationUserControl>(Lifetime.Transient);

            // The log import view model is paired with its view and PopupRouter in one call. It is
            // scoped like its validator, so each resolves once per scope.
            services.RegisterViewModel<CoreLogImportViewModel, CoreLogImportView, PopupRouter>(Lifetime.Scoped);
            services.Register<IValidator<CoreLogImportViewModel>, CoreLogImportViewModelValidator>(Lifetime.Scoped);

            // Two implementations share the ICoreLogFileImportViewModel service type, one for CSV
            // and one for LAS. Removing or reordering either one changes what that service type
            // yields.
            services.Register<ICoreLogFileImportViewModel, CoreLogImportCsvViewModel>(Lifetime.Scoped);
            services.Register<ICoreLogFileImportViewModel, CoreLogImportLasViewModel>(Lifetime.Scoped);

            // Each resolver is keyed by its details view model type, so adding a details kind
            // needs a new line here pairing the view model with its Details class.
            services.Register<IDetailsResolver<CoreDetailsViewModel>, Details.CoreDetails>(Lifetime.Scoped);
            services.Register<IDetailsResolver<CoreImageDetailsViewModel>, Details.CoreImageDetails>(Lifetime.Scoped);
            services.Register<IDetailsResolver<Mesh3DDetailsViewModel>, Details.Mesh3DDetails>(Lifetime.Scoped);
            services.Register<IDetailsResolver<LogSetDetailsViewModel>, Details.LogSetDetails>(Lifetime.Scoped);
        }

        /// <summary>
        /// Exposes each workflow's host model under its screen interface and registers the host and
        /// step views. The six blocks are the same apart from the format.
        /// </summary>
        private static void RegisterRoutingServices(IServiceRegistration services)
        {
            // The factory runs at resolve time and returns the registered
            // TiffWorkflowUserControlModel, which is a singleton. As a result, ITiffScreen and the
            // concrete model are the same object. Registering ITiffScreen directly against the
            // type would build a second, separate instance.
            services.Register<ITiffScreen>(x => x.Resolve<TiffWorkflowUserControlModel>(), Lifetime.Scoped);
            // The views are transient, while their models are singletons. A new control can be
            // created each time a step is shown, but it binds to the same model state.
            services.Register<IViewFor<TiffWorkflowUserControlModel>, TiffWorkflowUserControl>(Lifetime.Transient);
            services.Register<IViewFor<ImportTiffUserControlModel>, ImportTiffUserControl>(Lifetime.Transient);
            services.Register<IViewFor<AnalyzeTiffUserControlModel>, AnalyzeTiffUserControl>(Lifetime.Transient);
            services.Register<IViewFor<ExportTiffUserControlModel>, ExportTiffUserControl>(Lifetime.Transient);

            services.Register<IDicomScreen>(x => x.Resolve<DicomWorkflowUserControlModel>(), Lifetime.Scoped);
            services.Register<IViewFor<DicomWorkflowUserControlModel>, DicomWorkflowUserControl>(Lifetime.Transient);
            services.Register<IViewFor<ImportDicomUserControlModel>, ImportDicomUserControl>(Lifetime.Transient);
            services.Register<IViewFor<AnalyzeDicomUserControlModel>, AnalyzeDicomUserControl>(Lifetime.Transient);
            services.Register<IViewFor<ExportDicomUserControlModel>, ExportDicomUserControl>(Lifetime.Transient);

            services.Register<IPvlScreen>(x => x.Resolve<PvlWorkflowUserControlModel>(), Lifetime.Scoped);
            services.Register<IViewFor<PvlWorkflowUserControlModel>, PvlWorkflowUserControl>(Lifetime.Transient);
            services.Register<IViewFor<ImportPvlUserControlModel>, ImportPvlUserControl>(Lifetime.Transient);
            services.Register<IViewFor<AnalyzePvlUserControlModel>, AnalyzePvlUserControl>(Lifetime.Transient);
            services.Register<IViewFor<ExportPvlUserControlModel>, ExportPvlUserControl>(Lifetime.Transient);

            services.Register<ICore370Screen>(x => x.Resolve<Core370WorkflowUserControlModel>(), Lifetime.Scoped);
            services.Register<IViewFor<Core370WorkflowUserControlModel>, Core370WorkflowUserControl>(Lifetime.Transient);
            services.Register<IViewFor<ImportCore370UserControlModel>, ImportCore370UserControl>(Lifetime.Transient);
            services.Register<IViewFor<AnalyzeCore370UserControlModel>, AnalyzeCore370UserControl>(Lifetime.Transient);
            services.Register<IViewFor<ExportCore370UserControlModel>, ExportCore370UserControl>(Lifetime.Transient);

            services.Register<ICoreTrayScreen>(x => x.Resolve<CoreTrayWorkflowUserControlModel>(), Lifetime.Scoped);
            services.Register<IViewFor<CoreTrayWorkflowUserControlModel>, CoreTrayWorkflowUserControl>(Lifetime.Transient);
            services.Register<IViewFor<ImportCoreTrayUserControlModel>, ImportCoreTrayUserControl>(Lifetime.Transient);
            services.Register<IViewFor<AnalyzeCoreTrayUserControlModel>, AnalyzeCoreTrayUserControl>(Lifetime.Transient);
            services.Register<IViewFor<ExportCoreTrayUserControlModel>, ExportCoreTrayUserControl>(Lifetime.Transient);

            services.Register<IImageToolsScreen>(x => x.Resolve<ImageToolsWorkflowUserControlModel>(), Lifetime.Scoped);
            services.Register<IViewFor<ImageToolsWorkflowUserControlModel>, ImageToolsWorkflowUserControl>(Lifetime.Transient);
            services.Register<IViewFor<ImportImageToolsUserControlModel>, ImportImageToolsUserControl>(Lifetime.Transient);
            services.Register<IViewFor<AnalyzeImageToolsUserControlModel>, AnalyzeImageToolsUserControl>(Lifetime.Transient);
            services.Register<IViewFor<ExportImageToolsUserControlModel>, ExportImageToolsUserControl>(Lifetime.Transient);
        }

        /// <summary>
        /// Holds services shared by all formats: bitmap creation, progress monitoring, navigation,
        /// the toolbar, file handling, and the panes that show one loaded core.
        /// </summary>
        private static void RegisterGenericServices(IServiceRegistration services)
        {
            // These factory and file creator services are transient because each consumer gets its
            // own instance.
            services.Register<IBitmapSourceFactory, BitmapSourceFactory>(Lifetime.Transient);
            services.Register<IBitmapFileCreator, BitmapFileCreator>(Lifetime.Transient);
            
            // Each progress container model is new when resolved, but they all report through the
            // single IProgressMonitorService registered on the next line.
            services.Register<ProgressMonitorContainerUserControlModel>(Lifetime.Transient);
            services.Register<IProgressMonitorService, ProgressMonitorService>(Lifetime.Singleton);
            // Navigation has one model for the whole container, while its view on the toolbar list
            // is transient.
            services.Register<NavigationUserControlModel>(Lifetime.Singleton);
            // One toolbar and one file model: the program's licence sets Enabled on the instance the
            // ribbon contributions read, and the File ribbon buttons drive the File view's model.
            services.Register<ToolBarUserControlModel>(Lifetime.Singleton);

            services.Register<FileUserControlModel>(Lifetime.Singleton);
            // Scoped view models are shared inside one scope, so the summary, histogram, statistics
            // and image panes are the same instances. The browse models are transient: an import
            // step (input folder) and an export step (output folder) each need their own.
            services.Register<BrowseFileUserControlModel>(Lifetime.Transient);
            services.Register<BrowseFolderBatchUserControlModel>(Lifetime.Transient);
            // The remaining panes, from summary to output angles, are scoped. A pane resolved
            // twice in one scope, for example by a workflow step and by its view, yields the same
            // object. A new scope yields new panes.
            services.Register<SummaryUserControlModel>(Lifetime.Scoped);
            services.Register<ShaderControllerUserControlModel>(Lifetime.Scoped);
            services.Register<ImportSettingsUserControlModel>(Lifetime.Scoped);
            services.Register<HistogramUserControlModel>(Lifetime.Scoped);
            services.Register<StatisticsUserControlModel>(Lifetime.Scoped);
            services.Register<VerticalImageUserControlModel>(Lifetime.Scoped);
            services.Register<SliceImageUserControlModel>(Lifetime.Scoped);
            services.Register<TextureMapUserControlModel>(Lifetime.Scoped);
            services.Register<OutputAnglesUserControlModel>(Lifetime.Scoped);
            // The histogram file creator is transient, like the bitmap creators.
            services.Register<IHistogramFileCreator, HistogramFileCreator>(Lifetime.Transient);
        }

        /// <summary>
        /// Colour sets are registered first in Configure. Nothing else in this group depends on
        /// registration order.
        /// </summary>
        private static void RegisterColorSets(IServiceRegistration services)
        {
            // One service, so every screen and the settings converter see the same ColorSet objects;
            // the importer makes a new ColorSet for each set it reads.
            services.Register<IColorSetService, ColorSetService>(Lifetime.Singleton);
            services.Register<IColorSetImporter, ColorSetImporter>(Lifetime.Transient);
            // ColorSet is transient, so every resolve produces a new, empty set for the importer
            // to fill.
            services.Register<ColorSet>(Lifetime.Transient);
        }

        /// <summary>
        /// Registers the DICOM workflow. It is the only group with two readers, one for DICOM and
        /// one for BMP images.
        /// </summary>
        private static void RegisterDicomServices(IServiceRegistration services)
        {
            // The workflow service is one instance, so state it keeps between the import, analyze
            // and export steps survives navigation between them.
            services.Register<IDicomWorkflow, DicomWorkflow>(Lifetime.Singleton);
            services.Register<IDicomImageReader, DicomImageReader>(Lifetime.Transient);
            services.Register<IBmpImageReader, BmpImageReader>(Lifetime.Transient);
            services.Register<IImportCoreDataFromDicomHandler, ImportCoreDataFromDicomHandler>(Lifetime.Transient);
            services.Register<IDicomExporter, DicomExporter>(Lifetime.Transient);

            // The workflow, its host model and its step models are single instances: the steps hold
            // each other and share the workflow's Dto, the toolbar, the host view and the serializer
            // must all reach the same ones.
            services.Register<DicomWorkflowUserControlModel>(Lifetime.Singleton);
            services.Register<ImportDicomUserControlModel>(Lifetime.Singleton);
            services.Register<AnalyzeDicomUserControlModel>(Lifetime.Singleton);
            services.Register<ExportDicomUserControlModel>(Lifetime.Singleton);
        }

        private static void RegisterTiffServices(IServiceRegistration services)
        {
            // The TIFF group has the same shape as DICOM, with a single TIFF image reader.
            services.Register<ITiffWorkflow, TiffWorkflow>(Lifetime.Singleton);
            services.Register<ITiffImageReader, TiffImageReader>(Lifetime.Transient);
            services.Register<IImportCoreDataFromTiffHandler, ImportCoreDataFromTiffHandler>(Lifetime.Transient);
            services.Register<ITiffExporter, TiffExporter>(Lifetime.Transient);

            services.Register<TiffWorkflowUserControlModel>(Lifetime.Singleton);
            services.Register<ImportTiffUserControlModel>(Lifetime.Singleton);
            services.Register<AnalyzeTiffUserControlModel>(Lifetime.Singleton);
            services.Register<ExportTiffUserControlModel>(Lifetime.Singleton);
        }

        private static void RegisterPvlServices(IServiceRegistration services)
        {
            // The PVL group registers no image reader. Only the PvlNc handler and the exporter are
            // transient.
            services.Register<IPvlWorkflow, PvlWorkflow>(Lifetime.Singleton);
            services.Register<IImportCoreDataFromPvlNcHandler, ImportCoreDataFromPvlNcHandler>(Lifetime.Transient);
            services.Register<IPvlExporter, PvlExporter>(Lifetime.Transient);

            services.Register<PvlWorkflowUserControlModel>(Lifetime.Singleton);
            services.Register<ImportPvlUserControlModel>(Lifetime.Singleton);
            services.Register<ExportPvlUserControlModel>(Lifetime.Singleton);
            services.Register<AnalyzePvlUserControlModel>(Lifetime.Singleton);
        }

        private static void RegisterCore370Services(IServiceRegistration services)
        {
            services.Register<ICore370Workflow, Core370Workflow>(Lifetime.Singleton);
            services.Register<IImportCoreDataFromCore370Handler, ImportCoreDataFromCore370Handler>(Lifetime.Transient);
            // Core370 gets its own bitmap file creator, next to the shared IBitmapFileCreator from
            // RegisterGenericServices. CoreTray and ImageTools do the same.
            services.Register<ICore370BitmapFileCreator, Core370BitmapFileCreator>(Lifetime.Transient);
            services.Register<ICore370Exporter, Core370Exporter>(Lifetime.Transient);

            services.Register<Core370WorkflowUserControlModel>(Lifetime.Singleton);
            services.Register<ImportCore370UserControlModel>(Lifetime.Singleton);
            services.Register<ExportCore370UserControlModel>(Lifetime.Singleton);
            services.Register<AnalyzeCore370UserControlModel>(Lifetime.Singleton);
        }

        private static void RegisterCoreTrayServices(IServiceRegistration services)
        {
            services.Register<ICoreTrayWorkflow, CoreTrayWorkflow>(Lifetime.Singleton);
            services.Register<IImportCoreDataFromCoreTrayHandler, ImportCoreDataFromCoreTrayHandler>(Lifetime.Transient);
            services.Register<ICoreTrayBitmapFileCreator, CoreTrayBitmapFileCreator>(Lifetime.Transient);
            services.Register<ICoreTrayExporter, CoreTrayExporter>(Lifetime.Transient);

            services.Register<CoreTrayWorkflowUserControlModel>(Lifetime.Singleton);
            services.Register<ImportCoreTrayUserControlModel>(Lifetime.Singleton);
            services.Register<ExportCoreTrayUserControlModel>(Lifetime.Singleton);
            services.Register<AnalyzeCoreTrayUserControlModel>(Lifetime.Singleton);
        }

        private static void RegisterImageToolsServices(IServiceRegistration services)
        {
            // ImageTools has the largest group. It holds its own scoped panes, transient import
            // controls and image processing services in addition to the usual workflow shape.
            services.Register<IImageToolsWorkflow, ImageToolsWorkflow>(Lifetime.Singleton);
            services.Register<IImportCoreDataFromImageToolsHandler, ImportCoreDataFromImageToolsHandler>(Lifetime.Transient);
            services.Register<IImageToolsExporter, ImageToolsExporter>(Lifetime.Transient);
            services.Register<IImageToolsBitmapFileCreator, ImageToolsBitmapFileCreator>(Lifetime.Transient);

            services.Register<ImageToolsWorkflowUserControlModel>(Lifetime.Singleton);
            services.Register<ImportImageToolsUserControlModel>(Lifetime.Singleton);
            services.Register<ExportImageToolsUserControlModel>(Lifetime.Singleton);
            services.Register<AnalyzeImageToolsUserControlModel>(Lifetime.Singleton);

            // The before/after statistics, options, comparison and browser panes are scoped, so
            // the analyze step and its views share them within a scope.
            services.Register<ImageStatisticsUserControlModel>(Lifetime.Scoped);
            services.Register<ImageStatisticsAfterUserControlModel>(Lifetime.Scoped);
            services.Register<ImageProcessingOptionsUserControlModel>(Lifetime.Scoped);
            services.Register<ImageBeforeAfterUserControlModel>(Lifetime.Scoped);
            services.Register<ImageBrowserUserControlModel>(Lifetime.Scoped);
            // The CSV and file name import controls are transient, so each resolve gets its own
            // control state. The CsvViewModel they work with is scoped and shared within a scope.
            services.Register<ImportCsvUserControlModel>(Lifetime.Transient);
            services.Register<ImportFromFileNameControlModel>(Lifetime.Transient);
            services.Register<CsvViewModel>(Lifetime.Scoped);

            // These image conversion, transparency/trim and colour picker services are transient,
            // so each user holds its own instance.
            services.Register<IImageToolsConverterService, ImageToolsConverterService>(Lifetime.Transient);
            services.Register<ITransparentAndTrimImageService, TransparentAndTrimImageService>(Lifetime.Transient);
            services.Register<IColorPicker, ColorPicker>(Lifetime.Transient);
        }

        /// <summary>
        /// Registers the persistence layer. Six format serializers share the IDtoSerializer type,
        /// and each sits beside a concrete converter of the same prefix. Generic converters are
        /// keyed by their model and storage type pair.
        /// </summary>
        private static void RegisterSerialization(IServiceRegistration services)
        {
            services.Register<ISerializationService, SerializationService>(Lifetime.Transient);
            services.Register<SummaryDtoConverter>(Lifetime.Transient);

            // Consumers ask for the histogram converter by the exact type pair IDtoConverter of
            // Histogram and HistogramStorage, not by HistogramConverter.
            services.Register<IDtoConverter<Histogram, HistogramStorage>, HistogramConverter>(Lifetime.Transient);

            services.Register<ICtScanDtoConverter, CtScanDtoConverter>(Lifetime.Transient);

            // Every format serializer is added under the single IDtoSerializer type. Adding a
            // format means one more IDtoSerializer line and its converter.
            services.Register<IDtoSerializer, Core370Serializer>(Lifetime.Transient);
            services.Register<Core370DtoConverter>(Lifetime.Transient);

            services.Register<IDtoSerializer, CoreTraySerializer>(Lifetime.Transient);
            services.Register<CoreTrayDtoConverter>(Lifetime.Transient);

            services.Register<IDtoSerializer, ImageToolsSerializer>(Lifetime.Transient);
            services.Register<ImageToolsDtoConverter>(Lifetime.Transient);

            services.Register<IDtoSerializer, PvlSerializer>(Lifetime.Transient);
            services.Register<PvlDtoConverter>(Lifetime.Transient);

            services.Register<IDtoSerializer, TiffSerializer>(Lifetime.Transient);
            services.Register<TiffDtoConverter>(Lifetime.Transient);

            services.Register<IDtoSerializer, DicomSerializer>(Lifetime.Transient);
            services.Register<DicomDtoConverter>(Lifetime.Transient);

            // These three converters have no serializer of their own and are registered only as
            // concrete types.
            services.Register<CsvDtoConverter>(Lifetime.Transient);
            services.Register<FromFileNameDtoConverter>(Lifetime.Transient);
            services.Register<ImageProcessingOptionsDtoConverter>(Lifetime.Transient);

            // The defaults converter uses the same generic form as the histogram converter, keyed
            // by DefaultsDto and DefaultsStorage.
            services.Register<IDtoConverter<DefaultsDto, DefaultsStorage>, DefaultsConverter>(Lifetime.Transient);
        }

        public void Configure(IServiceRegistration registration)
        {
            // The screen factories in RegisterRoutingServices run only when a screen is resolved,
            // so they do not need the workflow groups to be registered before them in this
            // sequence.
            RegisterColorSets(registration);

            RegisterGenericServices(registration);

            RegisterTiffServices(registration);
            RegisterPvlServices(registration);
            RegisterCore370Services(registration);
            RegisterCoreTrayServices(registration);
            RegisterDicomServices(registration);
            RegisterImageToolsServices(registration);

            RegisterRoutingServices(registration);
            RegisterSerialization(registration);
            RegisterForBaselineZ(registration);

            // The splatter is created only after every group has been added, and it is given the
            // same registration object.
            var splatter = new BaselineZSplatter(registration);
            // Splat's default services are set up on the splatter before ReactiveUI's defaults are
            // added on the next line.
            Splat.ServiceLocationInitialization.InitializeSplat(splatter);
            // InitializeReactiveUI is the ReactiveUI extension that adds its default services,
            // including the view locator that reads the IViewFor registrations, to the splatter.
            splatter.InitializeReactiveUI();

            // SetLocator makes the splatter what Splat's Locator.Current returns. ReactiveUI
            // lookups made after this call go through it.
            Locator.SetLocator(splatter);
        }
    }
}
