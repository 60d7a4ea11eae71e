/*
 * Resolves the feature, interpretation and representation objects in a RESQML v2.0.1 store by
 * following the UUID references between them, and collects the value properties linked to a
 * representation. Direct lookups scan Repository.Resqml.ContentItems, filter by type with OfType
 * and take the one match with Single. Property and representation links go through the injected
 * relations helper instead. GetAllFirDtos walks every representation, follows its interpretation
 * reference and then that interpretation's feature reference, and packs the results with the
 * representation's properties into a FirpDto. Each lookup rescans the whole content list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    /// <summary>
    /// Feature-interpretation-representation-helper.
    /// </summary>
    
    internal class FirpHelper : IFirpHelper
    {
        /// <summary>
        /// Looks up objects related to a given UUID and is used for both property and
        /// representation links.
        /// </summary>
        private IRelationsHelper _relationsHelper;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FirpHelper"/> class.
        /// </summary>
        /// <param name="raftRepository">The raft repository.</param>
        public FirpHelper(IRaftRepository raftRepository, IRelationsHelper relationsHelper)
        {
            _relationsHelper = relationsHelper;
            Repository = raftRepository;
        }
        #endregion

        #region IFirpHelper Implementation

        /// <summary>
        /// Entry point into the complex. Get Repository.
        /// </summary>
        public IRaftRepository Repository { get; }

        /// <summary>
        /// Get "Interpretation" AbstractObject based on a given "Representation" AbstractObject
        /// </summary>
        /// <param name="representation"></param>
        /// <returns></returns>
        public AbstractFeatureInterpretation GetInterpretation(AbstractRepresentation representation)
        {
            // A null representation or a missing interpretation reference returns null. Otherwise
            // Single throws when no interpretation, or more than one, carries the referenced UUID.
            if (representation?.RepresentedInterpretation == null) return null;
            return
                Repository.Resqml.ContentItems.Select(x => x.ContentItem)
                    .OfType<AbstractFeatureInterpretation>()
                    .Single(x => x.uuid == representation.RepresentedInterpretation.UUID);
        }


        /// <summary>
        /// Get "AbstractFeature" object based on a given "AbstractFeatureInterpretation" object.
        /// </summary>
        /// <param name="interpretation"></param>
        /// <returns></returns>
        public AbstractFeature GetFeature(AbstractFeatureInterpretation interpretation)
        {
            // Same pattern as GetInterpretation: a missing reference gives null, and a UUID with
            // zero or several matching features makes Single throw.
            if (interpretation?.InterpretedFeature == null) return null;
            return
                Repository.Resqml.ContentItems.Select(x => x.ContentItem)
                    .OfType<AbstractFeature>()
                    .Single(x => x.uuid == interpretation.InterpretedFeature.UUID);
        }

        /// <summary>
        /// Get "AbstractFeature" object based on a given "AbstractRepresentation" object.
        /// </summary>
        /// <param name="representation"></param>
        /// <returns></returns>
        public AbstractFeature GetFeature(AbstractRepresentation representation)
        {
            // When the representation has no interpretation, the first call returns null and the
            // second GetFeature then also returns null instead of throwing.
            var representatationInterpretation = GetInterpretation(representation);
            return GetFeature(representatationInterpretation);
        }

        public IEnumerable<AbstractValuesProperty> GetProperties(AbstractRepresentation representation)
        {
            // representation must be non-null because its uuid is read directly.
            return _relationsHelper.GetRelatedFromSelf<AbstractValuesProperty>(representation.uuid);

        }

        public AbstractObject GetSupportingRepresentation(obj_SubRepresentation subRepresentation)
        {

            // Only AbstractRepresentation items are searched, so the result is a representation
            // despite the AbstractObject return type. Single throws if the referenced UUID is
            // absent or duplicated.
            return Repository.Resqml.ContentItems.Select(x => x.ContentItem).OfType<AbstractRepresentation>().Single(x => x.uuid == subRepresentation.SupportingRepresentation.UUID);


        }

        public IEnumerable<FirpDto<AbstractFeature, AbstractFeatureInterpretation, AbstractRepresentation>> GetAllFirDtos()
        {
            // The base abstract types match every representation, so each representation in the
            // store yields one DTO. Repository.Resqml is read at call time, but the loop itself
            // runs only when the result is enumerated.
            return GetAllFirDtos<AbstractFeature, AbstractFeatureInterpretation, AbstractRepresentation>(Repository.Resqml);

        }

        //GetInterpretation for any Representation + for any ResqmlVersion
        private TInterpretation GetInterpretation<TRepresentation, TInterpretation>(TRepresentation representation, IResqmlStoreV201 resqmlStoreV201)
            where TRepresentation : AbstractRepresentation
            where TInterpretation : AbstractFeatureInterpretation
        {
            // representation must be non-null here. If the item with the referenced UUID exists
            // but is not a TInterpretation, OfType drops it and Single throws.
            if (representation.RepresentedInterpretation == null) return default(TInterpretation);
            return
                resqmlStoreV201.ContentItems.Select(x => x.ContentItem)
                    .OfType<TInterpretation>()
                    .Single(x => x.uuid == representation.RepresentedInterpretation.UUID);
        }


        //GetFeature for any Interpretation + for any ResqmlVersion
        private TFeature GetFeature<TInterpretation, TFeature>(TInterpretation interpretation, IResqmlStoreV201 resqmlStoreV201)
            where TInterpretation : AbstractFeatureInterpretation
            where TFeature : AbstractFeature
        {
            // interpretation must be non-null here. A referenced item that is not a TFeature is
            // filtered out, which makes Single throw.
            if (interpretation.InterpretedFeature == null) return default(TFeature);
            return
                resqmlStoreV201.ContentItems.Select(x => x.ContentItem)
                    .OfType<TFeature>()
                    .Single(x => x.uuid == interpretation.InterpretedFeature.UUID);
        }


        private IEnumerable<TRepresentation> GetRepresentations<TInterpretation, TRepresentation>(TInterpretation interpretation, IResqmlStoreV201 resqmlStoreV201)
            where TInterpretation : AbstractFeatureInterpretation
            where TRepresentation : AbstractRepresentation
        {
            // The relation lookup is keyed on the interpretation's uuid and filtered to
            // TRepresentation.
            return _relationsHelper.GetRelatedFromSelf<TRepresentation>(interpretation.uuid);

        }
        #endregion

        /// <summary>
        /// This is an iterator, so nothing runs until it is enumerated. Every new enumeration
        /// rescans the store and repeats all lookups.
        /// </summary>
        private IEnumerable<FirpDto<TFeature, TInterpretation, TRepresentation>> GetAllFirDtos<TFeature, TInterpretation, TRepresentation>(IResqmlStoreV201 resqmlStoreV201)
            where TFeature : AbstractFeature
            where TInterpretation : AbstractFeatureInterpretation
            where TRepresentation : AbstractRepresentation
        {
            foreach (var representation in resqmlStoreV201.ContentItems.Select(x => x.ContentItem).OfType<TRepresentation>())
            {
                // For example, a representation without RepresentedInterpretation gets a null
                // interpretation and then a null feature, yet it still produces a DTO.
                var interpretation = GetInterpretation<TRepresentation, TInterpretation>(representation, resqmlStoreV201);

                //searches "Feature" object, based on the represented "Interpretation" object.
                TFeature feature = null;
                // The guard is needed because the generic GetFeature reads
                // interpretation.InterpretedFeature without checking interpretation for null.
                if (interpretation != null)
                {
                    feature = GetFeature<TInterpretation, TFeature>(interpretation, resqmlStoreV201);
                }
                //searches a "Property" objects, based on the given "representation" object.
                var abstractValuesProperties = _relationsHelper.GetRelatedFromSelf<AbstractValuesProperty>(representation.uuid);

                // DTOs come out one per TRepresentation item, in ContentItems order.
                yield return new FirpDto<TFeature,TInterpretation,TRepresentation>(feature, interpretation, representation, abstractValuesProperties);

            }

        }
    }

    /// <summary>
    /// Bundles a feature, interpretation and representation with the representation's properties.
    /// Feature and interpretation can be null when the references are missing.
    /// </summary>
    public class FirpDto<TFeature, TInterpretation, TRepresentation> : IFirpDto
        where TFeature : AbstractFeature
        where TInterpretation : AbstractFeatureInterpretation
        where TRepresentation : AbstractRepresentation
    {
        public TFeature Feature { get; }
        /// <summary>
        /// These explicit interface members expose the typed properties as their abstract base
        /// types to IFirpDto callers.
        /// </summary>
        AbstractFeature IFirpDto.Feature => Feature;


        public TInterpretation Interpretation { get; }
        AbstractFeatureInterpretation IFirpDto.Interpretation => Interpretation;
        public TRepresentation Representation { get; }
        AbstractRepresentation IFirpDto.Representation => Representation;

        /// <summary>
        /// Holds the sequence exactly as it was passed in, because the constructor assigns it
        /// without copying.
        /// </summary>
        public IEnumerable<AbstractValuesProperty> AbstractValuesProperties { get; }

        public FirpDto(TFeature feature, TInterpretation interpretation, TRepresentation representation,
            IEnumerable<AbstractValuesProperty> properties)
        {
            Interpretation = interpretation;
            Feature = feature;
            Representation = representation;
            AbstractValuesProperties = properties;
        }
    }

}
