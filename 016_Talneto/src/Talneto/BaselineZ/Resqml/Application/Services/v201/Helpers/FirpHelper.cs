/*
 * Resolves RESQML 2.0.1 feature, interpretation and representation objects from the repository,
 * along with the value properties attached to a representation. Each reference lookup scans the
 * repository's content items of the wanted type and matches the referenced UUID with Single, so a
 * reference that matches no item, or several, throws. Properties and related objects are not found
 * by scanning: the relations helper returns them from the owning object's uuid. GetAllFirDtos
 * visits every representation, climbs to its interpretation and then its feature, and packs each
 * chain into a FirpDto, with the upper levels left null where a link is absent.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Xml.Linkage;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers
{
    internal class FirpHelper : IFirpHelper
    {
        private IRelationsHelper _relationsHelper;
        public FirpHelper(IRaftRepository raftRepository, IRelationsHelper relationsHelper)
        {
            _relationsHelper = relationsHelper;
            Repository = raftRepository;
        }
        public IRaftRepository Repository { get; }

        /// <summary>
        /// Returns null when the representation or its interpretation reference is null. Otherwise
        /// it returns the one interpretation whose uuid equals the referenced UUID.
        /// </summary>
        public resqml.v201.AbstractFeatureInterpretation? GetInterpretation(resqml.v201.AbstractRepresentation representation)
        {
            if (representation?.RepresentedInterpretation == null)
            {
                return null;
            }
            return Repository.Resqml.ContentItems.Select(x => x.ContentItem).OfType<resqml.v201.AbstractFeatureInterpretation>().Single(x => x.uuid == representation.RepresentedInterpretation.UUID);
        }

        /// <summary>
        /// Uses the same pattern one level up: null for a missing feature reference, otherwise the
        /// single feature whose uuid equals the referenced UUID.
        /// </summary>
        public resqml.v201.AbstractFeature? GetFeature(resqml.v201.AbstractFeatureInterpretation interpretation)
        {
            if (interpretation?.InterpretedFeature == null)
            {
                return null;
            }

            return Repository.Resqml.ContentItems.Select(x => x.ContentItem).OfType<resqml.v201.AbstractFeature>().Single(x => x.uuid == interpretation.InterpretedFeature.UUID);
        }

        /// <summary>
        /// Chains the two lookups. When the representation has no interpretation, the null it
        /// passes on is absorbed by the null-conditional check in GetFeature.
        /// </summary>
        public resqml.v201.AbstractFeature? GetFeature(resqml.v201.AbstractRepresentation representation)
        {
            var interpretation = GetInterpretation(representation);
            return GetFeature(interpretation);
        }

        /// <summary>
        /// The representation must be non-null because its uuid is read directly. The relations
        /// helper chooses the related value properties.
        /// </summary>
        public IEnumerable<resqml.v201.AbstractValuesProperty> GetProperties(resqml.v201.AbstractRepresentation representation)
        {
            return _relationsHelper.GetRelatedFromSelf<resqml.v201.AbstractValuesProperty>(representation.uuid);
        }

        /// <summary>
        /// Only items of type AbstractRepresentation are candidates, so a supporting reference that
        /// points at any other type, or matches nothing, makes Single throw.
        /// </summary>
        public resqml.v201.AbstractObject? GetSupportingRepresentation(resqml.v201.obj_SubRepresentation subRepresentation)
        {
            return Repository.Resqml.ContentItems.Select(x => x.ContentItem).OfType<resqml.v201.AbstractRepresentation>().Single(x => x.uuid == subRepresentation.SupportingRepresentation.UUID);
        }

        /// <summary>
        /// Runs the generic walk with the abstract base types over the repository store, so every
        /// representation yields one DTO.
        /// </summary>
        public IEnumerable<FirpDto<resqml.v201.AbstractFeature, resqml.v201.AbstractFeatureInterpretation, resqml.v201.AbstractRepresentation>> GetAllFirDtos()
        {
            return GetAllFirDtos<resqml.v201.AbstractFeature, resqml.v201.AbstractFeatureInterpretation, resqml.v201.AbstractRepresentation>(Repository.Resqml);
        }

        /// <summary>
        /// Unlike the public overload, this reads RepresentedInterpretation without a
        /// null-conditional, so the representation must not be null.
        /// </summary>
        private TInterpretation? GetInterpretation<TRepresentation, TInterpretation>(TRepresentation representation, Readers.IResqmlStoreV201 resqmlStoreV201)
            where TRepresentation : resqml.v201.AbstractRepresentation
            where TInterpretation : resqml.v201.AbstractFeatureInterpretation
        {
            if (representation.RepresentedInterpretation == null)
            {
                return null;
            }

            return resqmlStoreV201.ContentItems.Select(x => x.ContentItem).OfType<TInterpretation>().Single(x => x.uuid == representation.RepresentedInterpretation.UUID);
        }

        /// <summary>
        /// A feature of a type other than TFeature is not a candidate, so its reference makes
        /// Single throw here.
        /// </summary>
        private TFeature? GetFeature<TInterpretation, TFeature>(TInterpretation interpretation, Readers.IResqmlStoreV201 resqmlStoreV201)
            where TInterpretation : resqml.v201.AbstractFeatureInterpretation
            where TFeature : resqml.v201.AbstractFeature
        {
            if (interpretation.InterpretedFeature == null)
            {
                return null;
            }

            return resqmlStoreV201.ContentItems.Select(x => x.ContentItem).OfType<TFeature>().Single(x => x.uuid == interpretation.InterpretedFeature.UUID);
        }

        /// <summary>
        /// Related representations come from the relations helper, keyed by the interpretation's
        /// uuid; resqmlStoreV201 is not read.
        /// </summary>
        private IEnumerable<TRepresentation> GetRepresentations<TInterpretation, TRepresentation>(TInterpretation interpretation, Readers.IResqmlStoreV201 resqmlStoreV201)
            where TInterpretation : resqml.v201.AbstractFeatureInterpretation
            where TRepresentation : resqml.v201.AbstractRepresentation
        {
            return _relationsHelper.GetRelatedFromSelf<TRepresentation>(interpretation.uuid);
        }

        /// <summary>
        /// Because this is an iterator, nothing is read until it is enumerated, and each new
        /// enumeration scans the store again.
        /// </summary>
        private IEnumerable<FirpDto<TFeature, TInterpretation, TRepresentation>> GetAllFirDtos<TFeature, TInterpretation, TRepresentation>(Readers.IResqmlStoreV201 resqmlStoreV201)
            where TFeature : resqml.v201.AbstractFeature
            where TInterpretation : resqml.v201.AbstractFeatureInterpretation
            where TRepresentation : resqml.v201.AbstractRepresentation

        {
            foreach (var representation in resqmlStoreV201.ContentItems.Select(x => x.ContentItem).OfType<TRepresentation>())
            {
                var interpretation = GetInterpretation<TRepresentation, TInterpretation>(representation, resqmlStoreV201);
                // The feature is reached only through an interpretation, so it stays null when the
                // representation references none.
                TFeature? feature = null;
                if (interpretation is not null)
                {
                    feature = GetFeature<TInterpretation, TFeature>(interpretation, resqmlStoreV201);
                }

                var abstractValuesProperties = _relationsHelper.GetRelatedFromSelf<resqml.v201.AbstractValuesProperty>(representation.uuid);


                yield return new FirpDto<TFeature, TInterpretation, TRepresentation>(feature, interpretation, representation, abstractValuesProperties);
            }
        }
    }

    /// <summary>
    /// Holds one feature–interpretation–representation chain. The explicit IFirpDto members return
    /// the same objects as their base types, and only Representation is non-nullable.
    /// </summary>
    public class FirpDto<TFeature, TInterpretation, TRepresentation> : IFirpDto
        where TFeature : resqml.v201.AbstractFeature
        where TInterpretation : resqml.v201.AbstractFeatureInterpretation
        where TRepresentation : resqml.v201.AbstractRepresentation
    {
        public TFeature? Feature { get; }
        resqml.v201.AbstractFeature? IFirpDto.Feature => Feature;
        public TInterpretation? Interpretation { get; }
        resqml.v201.AbstractFeatureInterpretation? IFirpDto.Interpretation => Interpretation;
        public TRepresentation Representation { get; }
        resqml.v201.AbstractRepresentation IFirpDto.Representation => Representation;

        public IEnumerable<resqml.v201.AbstractValuesProperty>? AbstractValuesProperties { get; }
        public FirpDto(TFeature? feature, TInterpretation? interpretation, TRepresentation representation, IEnumerable<resqml.v201.AbstractValuesProperty>? properties)
        {
            Interpretation = interpretation;
            Feature = feature;
            Representation = representation;
            AbstractValuesProperties = properties;
        }
    }
}
