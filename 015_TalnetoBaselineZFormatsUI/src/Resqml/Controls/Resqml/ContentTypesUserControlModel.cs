/*
 * Presents the repository's current RESQML store as two lists, one of content files and one of
 * feature-interpretation-representation groupings, and turns a selection in either list into a
 * details object and a relations view model. The constructor subscribes to store changes, fills
 * the lists once straight away, and then watches both selection properties. Each store change runs
 * Reconcile again, which replaces the lists and the file paths. Both selection paths write the
 * same two properties, so the most recent selection from either list decides what is shown.
 */
using Talneto.BaselineZ.Client.Infrastructure.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Formats.Application.Resqml.Services;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;
using Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;
using Talneto.BaselineZ.Formats.UI.Resqml.Services;
using resqml.v201;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml
{
    public class ContentTypesUserControlModel : DynamicBase, IDisposable
    {
        /// <summary>
        /// Holds the store-change subscription so Dispose can end it.
        /// </summary>
        private readonly System.Reactive.Disposables.CompositeDisposable m_compositeDisposable = new System.Reactive.Disposables.CompositeDisposable();
        private readonly IRaftRepository m_raftRepository;
        private readonly IServiceResolver m_serviceResolver;
        private readonly Client.UI.Services.IIdToDetailsConverterService m_idToDetailsConverterService;
        private readonly IFirpHelper m_firpHelper;
        private readonly IRelationsHelper m_relationsHelper;
        /// <summary>
        /// This factory and the next are called once per item each time FirpDtos or ContentFiles is
        /// enumerated, since both are deferred LINQ projections, so each enumeration yields new
        /// wrapper instances.
        /// </summary>
        private readonly Func<MyFirpDto> m_myFirpDtoFactory;
        private readonly Func<ContentFileDto> m_contentFileDtoFactory;

        private string epcFilePath;
        private string hd5FilePath;
        private string tempFolderPath;
        private IEnumerable<ContentFileDto> contentFiles;
        private ContentFileDto selectedItem;
        private IEnumerable<MyFirpDto> firpDtos;
        private MyFirpDto selectedFirpDto;
        private object selectedItemInfo;
        private RelationsUserControlModel relationsViewModel;

        public ContentTypesUserControlModel(
            IRaftRepository raftRepository,
            IServiceResolver serviceResolver,
            Client.UI.Services.IIdToDetailsConverterService idToDetailsConverterService,
            IFirpHelper firpHelper,
            IRelationsHelper relationsHelper,
            Func<MyFirpDto> myFirpDtoFactory,
            Func<ContentFileDto> contentFileDtoFactory)
        {
            m_raftRepository = raftRepository;
            m_serviceResolver = serviceResolver;
            m_idToDetailsConverterService = idToDetailsConverterService;
            m_firpHelper = firpHelper;
            m_relationsHelper = relationsHelper;
            m_myFirpDtoFactory = myFirpDtoFactory;
            m_contentFileDtoFactory = contentFileDtoFactory;        
 
            // Null stores are filtered out, so a store reset to null leaves the previous lists and
            // paths in place.
            m_raftRepository.ResqmlStoreChanged.Where(x => x != null)
                .Subscribe(Reconcile)
                .DisposeWith(m_compositeDisposable);
            // Fills the lists at construction from whatever store the repository holds now; a null
            // store here throws when Reconcile reads its ContentItems.
            Reconcile(m_raftRepository.Resqml);

            // Only content items that are AbstractObject instances reach the subscriber; selecting
            // any other item, or clearing the selection, leaves the details and relations
            // unchanged.
            this.WhenAnyValue(x => x.SelectedItem).Where(x => x != null).Select(x => x.ContentFile.ContentItem).OfType<AbstractObject>()
                .Subscribe(x =>
                {
                    SelectedItemInfo = CreateSelectedItemInfo(x);
                    RelationsUserControlModel = CreateRelationsViewModel(x);
                });

            // The same update for a selected grouping, keyed on its representation; a grouping
            // whose Representation is not an AbstractObject changes nothing.
            this.WhenAnyValue(x => x.SelectedFirpDto).Where(x => x != null).Select(x => x.FirpDto.Representation).OfType<AbstractObject>()
                .Subscribe(x =>
                {
                    SelectedItemInfo = CreateSelectedItemInfo(x);
                    RelationsUserControlModel = CreateRelationsViewModel(x);
                });
        }

        /// <summary>
        /// Resolves a new relations view model for every selection and fills it with the two
        /// relation lists the helper returns for the object's uuid, one starting from the object
        /// itself and one from other objects.
        /// </summary>
        private RelationsUserControlModel CreateRelationsViewModel(AbstractObject abstractObject)
        {
            var relationsViewModel = m_serviceResolver.Resolve<RelationsUserControlModel>();
            var relatedFromSelf = m_relationsHelper.GetRelatedFromSelf<AbstractObject>(abstractObject.uuid);
            var relatedFromOther = m_relationsHelper.GetRelatedFromOther<AbstractObject>(abstractObject.uuid);
            relationsViewModel.Reconcile(relatedFromSelf, relatedFromOther);

            return relationsViewModel;
        }

        /// <summary>
        /// Rebuilds both lists from the repository's current store and copies the three file paths
        /// from the repository; the lists hold no items until the view enumerates them.
        /// </summary>
        private void Reconcile(IResqmlStoreV201 resqmlStoreV201)
        {
            ContentFiles = m_raftRepository.Resqml.ContentItems.Select(x =>
            {
                var dto = m_contentFileDtoFactory();
                dto.ContentFile = x;

                return dto;
            });
            EpcFilePath = m_raftRepository.EpcFilePath;
            Hd5FilePath = m_raftRepository.Hd5FilePath;
            TempFolderPath = m_raftRepository.TempFilePath;

            FirpDtos = m_firpHelper.GetAllFirDtos().Select(x =>
            {
                var dto = m_myFirpDtoFactory();
                dto.FirpDto = x;

                return dto;
            });
        }

        public string EpcFilePath
        {
            get => epcFilePath;
            set => this.RaiseAndSetIfChanged(ref epcFilePath, value);
        }

        public string Hd5FilePath
        {
            get => hd5FilePath;
            set => this.RaiseAndSetIfChanged(ref hd5FilePath, value);
        }

        public string TempFolderPath
        {
            get => tempFolderPath;
            set => this.RaiseAndSetIfChanged(ref tempFolderPath, value);
        }

        public IEnumerable<ContentFileDto> ContentFiles
        {
            get => contentFiles;
            set => this.RaiseAndSetIfChanged(ref contentFiles, value);
        }

        public ContentFileDto SelectedItem
        {
            get => selectedItem;
            set => this.RaiseAndSetIfChanged(ref selectedItem, value);
        }

        public IEnumerable<MyFirpDto> FirpDtos
        {
            get => firpDtos;
            set => this.RaiseAndSetIfChanged(ref firpDtos, value);
        }

        public MyFirpDto SelectedFirpDto
        {
            get => selectedFirpDto;
            set => this.RaiseAndSetIfChanged(ref selectedFirpDto, value);
        }

        public object SelectedItemInfo
        {
            get => selectedItemInfo;
            set => this.RaiseAndSetIfChanged(ref selectedItemInfo, value);
        }

        public RelationsUserControlModel RelationsUserControlModel
        {
            get => relationsViewModel;
            set => this.RaiseAndSetIfChanged(ref relationsViewModel, value);
        }

        /// <summary>
        /// Looks the object up by uuid through the id-to-details converter, wrapped as a ModelId;
        /// both callers filter out null, so the null branch only guards direct use.
        /// </summary>
        private object CreateSelectedItemInfo(AbstractObject selectedItem)
        {
            if (selectedItem == null)
            {
                return null;
            }

            return m_idToDetailsConverterService.Convert(new Client.Data.Query.ModelId<Client.Data.Query.IIdentifiable>(selectedItem.uuid));
        }

        /// <summary>
        /// Ends the store-change subscription, after which store changes no longer rebuild the
        /// lists.
        /// </summary>
        public void Dispose()
        {
            m_compositeDisposable.Dispose();
        }
    }

    /// <summary>
    /// List row wrapping one content file; ContentFile must be set by whoever calls the factory
    /// before ContentTypeName is read.
    /// </summary>
    public class ContentFileDto
    {
        private readonly IResqmlTypeToStringConverterService m_resqmlTypeToStringConverterService;

        public ContentFileDto(IResqmlTypeToStringConverterService resqmlTypeToStringConverterService)
        {
            m_resqmlTypeToStringConverterService = resqmlTypeToStringConverterService;
        }

        public ContentFile ContentFile { get; set; }

        /// <summary>
        /// Computed on every read; the direct cast throws InvalidCastException when the content
        /// item is not an AbstractObject, unlike the OfType filter used for selection.
        /// </summary>
        public string ContentTypeName => m_resqmlTypeToStringConverterService.Convert((AbstractObject)ContentFile.ContentItem);
    }

    /// <summary>
    /// List row for one grouping; each name is computed on every read from the matching part of
    /// FirpDto, which must be set before any name is read.
    /// </summary>
    public class MyFirpDto
    {
        private readonly IResqmlTypeToStringConverterService m_resqmlTypeToStringConverterService;

        public MyFirpDto(IResqmlTypeToStringConverterService resqmlTypeToStringConverterService)
        {
            m_resqmlTypeToStringConverterService = resqmlTypeToStringConverterService;
        }

        public IFirpDto FirpDto { get; set; }

        public string FeatureName => m_resqmlTypeToStringConverterService.Convert(FirpDto.Feature); 

        public string InterpretationName => m_resqmlTypeToStringConverterService.Convert(FirpDto.Interpretation);

        public string RepresentationName => m_resqmlTypeToStringConverterService.Convert(FirpDto.Representation);
    }
}
