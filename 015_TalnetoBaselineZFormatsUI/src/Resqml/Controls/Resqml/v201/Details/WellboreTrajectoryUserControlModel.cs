/*
 * Builds the display state of a wellbore trajectory. Reconcile fills a fresh shared-details child
 * model and copies the measured-depth range with its unit. It reads the parametric line geometry
 * through the well helper into a geometry child model, then looks up the referenced measured-depth
 * datum by UUID to fill a datum child model. Every child model is newly created from its factory
 * on each call, so nothing from a previous trajectory carries over into them.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using System;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public class WellboreTrajectoryUserControlModel : DynamicBase
{
	private readonly Func<FirpUserControlModel> m_firpUserControlModelFactory;
	private readonly IWellHelper m_wellHelper;
	private readonly Func<ParametricLineGeometryUserControlModel> m_parametricLineGeometryUserControlModelFactory;
	private readonly Func<MdDatumUserControlModel> m_mdDatumUserControlModelFactory;
	private readonly IAbstractObjectHelper m_abstractObjectHelper;

	public WellboreTrajectoryUserControlModel(IAbstractObjectHelper abstractObjectHelper, IWellHelper wellHelper,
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

	public void Reconcile(resqml.v201.obj_WellboreTrajectoryRepresentation representation)
	{
		// Checked first, so a null argument throws before any bound property changes.
		if (representation == null)
			throw new ArgumentNullException(nameof(representation));

		FirpViewModel = m_firpUserControlModelFactory();

		FirpViewModel.Reconcile(representation);

		// StartMd and FinishMd are both expressed in the unit stored in Uom.
		StartMd = representation.StartMd;
		FinishMd = representation.FinishMd;
		Uom = representation.MdUom;

		var parametricLineGeometry = m_wellHelper.ReadParametricLineGeometry(representation);

		ParametricLineGeometryUserControlModel = m_parametricLineGeometryUserControlModelFactory();

		ParametricLineGeometryUserControlModel.Reconcile(parametricLineGeometry);

		// The representation holds only a reference to its datum, so the datum object itself is
		// fetched through the object helper by that reference's UUID.
		var mdDatum = m_abstractObjectHelper.Get<resqml.v201.obj_MdDatum>(representation.MdDatum.UUID);

		MdDatumUserControlModel = m_mdDatumUserControlModelFactory();

		MdDatumUserControlModel.Reconcile(mdDatum);
	}

	public FirpUserControlModel FirpViewModel { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public ParametricLineGeometryUserControlModel ParametricLineGeometryUserControlModel { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public double StartMd { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public double FinishMd { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public resqml.v201.LengthUom Uom { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public MdDatumUserControlModel MdDatumUserControlModel { get => field; set => RaiseAndSetIfChanged(ref field, value); }
}
