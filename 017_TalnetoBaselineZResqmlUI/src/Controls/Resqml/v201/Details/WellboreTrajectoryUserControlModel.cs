/*
 * Fills the wellbore trajectory details panel. Reconcile copies StartMd, FinishMd and MdUom
 * straight from the representation, then sets three child models from injected factories: one for
 * the Firp details, one for the parametric line geometry read by the well helper, and one for the
 * MdDatum looked up by UUID through the object helper. The steps run in this fixed order, so if a
 * later lookup fails, the earlier fields are already updated.
 */
using System;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public class WellboreTrajectoryUserControlModel : DynamicBase
    {
        private readonly Func<FirpUserControlModel> m_firpUserControlModelFactory;
        private readonly IWellHelper m_wellHelper;
        private readonly Func<ParametricLineGeometryUserControlModel> m_parametricLineGeometryUserControlModelFactory;
        private readonly Func<MdDatumUserControlModel> m_mdDatumUserControlModelFactory;
        private readonly IAbstractObjectHelper m_abstractObjectHelper;

        public WellboreTrajectoryUserControlModel(IAbstractObjectHelper abstractObjectHelper,
                                                  IWellHelper wellHelper,
                                                  Func<FirpUserControlModel> firpUserControlModelFactory,
                                                  Func<ParametricLineGeometryUserControlModel> parametricLineGeometryUserControlModelFactory,
                                                  Func<MdDatumUserControlModel> mdDatumUserControlModelFactory)
        {
            m_wellHelper = wellHelper;
            m_firpUserControlModelFactory = firpUserControlModelFactory;
            m_parametricLineGeometryUserControlModelFactory = parametricLineGeometryUserControlModelFactory;
            m_mdDatumUserControlModelFactory = mdDatumUserControlModelFactory;
            m_abstractObjectHelper = abstractObjectHelper;
        }

        public FirpUserControlModel FirpViewModel { get => GetOrDefault<FirpUserControlModel>(); set => RaiseAndSetIfChanged(value); }
        public ParametricLineGeometryUserControlModel ParametricLineGeometryUserControlModel { get => GetOrDefault<ParametricLineGeometryUserControlModel>(); set => RaiseAndSetIfChanged(value); }

        /// <summary>
        /// Copied from the representation without unit conversion; Uom holds the representation's
        /// MdUom beside them.
        /// </summary>
        public double StartMd { get => GetOrDefault<double>(); set => RaiseAndSetIfChanged(value); }
        public double FinishMd { get => GetOrDefault<double>(); set => RaiseAndSetIfChanged(value); }

        public LengthUom Uom { get => GetOrDefault<LengthUom>(); set => RaiseAndSetIfChanged(value); }

        public MdDatumUserControlModel MdDatumUserControlModel
        {
            get => GetOrDefault<MdDatumUserControlModel>();
            set => RaiseAndSetIfChanged(value);
        }
        public void Reconcile(obj_WellboreTrajectoryRepresentation representation)
        {
            if (representation == null)
            {
                // A null input throws before any bound field changes.
                throw new ArgumentNullException("representation");
            }

            FirpViewModel = m_firpUserControlModelFactory();
            FirpViewModel.Reconcile(representation);

            StartMd = representation.StartMd;
            FinishMd = representation.FinishMd;
            Uom = representation.MdUom;

            // The helper's result is passed straight to the new geometry model's Reconcile;
            // nothing in this class reads it.
            var parametricLineGeometryDto = m_wellHelper.ReadParametricLineGeometry(representation);

            ParametricLineGeometryUserControlModel = m_parametricLineGeometryUserControlModelFactory();
            ParametricLineGeometryUserControlModel.Reconcile(parametricLineGeometryDto);

            // The trajectory holds only a reference to its MdDatum, so the object is fetched by
            // UUID. A null MdDatum reference throws NullReferenceException here, after the Firp,
            // depth range and geometry fields are already set.
            var mdDatum = m_abstractObjectHelper.Get<obj_MdDatum>(representation.MdDatum.UUID);
            MdDatumUserControlModel = m_mdDatumUserControlModelFactory();
            MdDatumUserControlModel.Reconcile(mdDatum);
        }
    }
}
