/*
 * Fills the sub-representation details panel. Reconcile finds the interpretation behind the
 * sub-representation and then its feature, labels the indices by that feature's type, reads the
 * indices and supporting representation through the helpers, and sets a new FirpUserControlModel
 * reconciled with the same object.
 */
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public class SubRepresentationUserControlModel : DynamicBase
    {
        private readonly IFirpHelper m_firpHelper;
        private readonly ISurfaceHelper m_surfaceHelper;
        private readonly Func<FirpUserControlModel> m_firpUserControlModelFactory;

        public SubRepresentationUserControlModel(IFirpHelper firpHelper,
                                                 ISurfaceHelper surfaceHelper,
                                                 Func<FirpUserControlModel> firpUserControlModelFactory)
        {
            m_firpHelper = firpHelper;
            m_surfaceHelper = surfaceHelper;
            m_firpUserControlModelFactory = firpUserControlModelFactory;
        }

        public FirpUserControlModel FirpViewModel { get => GetOrDefault<FirpUserControlModel>(); set => RaiseAndSetIfChanged(value); }
        private obj_SubRepresentation m_subRepresentation;

        public string IndicesType { get => GetOrDefault<string>(); set => RaiseAndSetIfChanged(value); }
        public Dictionary<uint, Array> Indices { get => GetOrDefault<Dictionary<uint, Array>>(); set => RaiseAndSetIfChanged(value); }
        public AbstractObjectUserControlModel SupportingRepresentation { get => GetOrDefault<AbstractObjectUserControlModel>(); set => RaiseAndSetIfChanged(value); }

        public void Reconcile(obj_SubRepresentation subRepresentation)
        {
            // A null argument throws before any field is assigned, so the panel keeps its earlier
            // contents.
            m_subRepresentation = subRepresentation ?? throw new ArgumentNullException(nameof(subRepresentation));

            var firp = m_firpHelper.GetInterpretation(m_subRepresentation);
            var feature = m_firpHelper.GetFeature(firp);

            // The label depends only on the feature's runtime type: a tectonic boundary gives
            // "Pillars" and a genetic boundary gives "K-Layers". For any other feature, including
            // null, no case matches and IndicesType keeps the value it already had.
            switch (feature)
            {
                case obj_TectonicBoundaryFeature _:
                    IndicesType = "Pillars";
                    break;
                case obj_GeneticBoundaryFeature _:
                    IndicesType = "K-Layers";
                    break;
            }

            // The surface helper's dictionary is shown as is: an untyped array for each unsigned
            // integer key.
            Indices = m_surfaceHelper.GetIndices(m_subRepresentation);

            SupportingRepresentation = new AbstractObjectUserControlModel { AbstractObject = m_firpHelper.GetSupportingRepresentation(m_subRepresentation) };

            FirpViewModel = m_firpUserControlModelFactory();
            // The Firp model is reconciled with the sub-representation itself, not with the
            // interpretation found above.
            FirpViewModel.Reconcile(subRepresentation);
        }
    }
}
