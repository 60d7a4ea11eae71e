/*
 * Prepares the display state of a sub-representation. Reconcile resolves its interpretation and
 * that interpretation's feature, then labels the index type from the feature's class. It also
 * reads the indices, wraps the supporting representation, and fills a fresh child model with the
 * shared object details.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public class SubRepresentationUserControlModel : DynamicBase
{
	private readonly IFirpHelper m_firpHelper;
	private readonly ISurfaceHelper m_surfaceHelper;
	private readonly Func<FirpUserControlModel> m_firpUserControlModelFactory;
	private resqml.v201.obj_SubRepresentation m_subRepresentation;

	public SubRepresentationUserControlModel(IFirpHelper firpHelper, ISurfaceHelper surfaceHelper,
		Func<FirpUserControlModel> firpUserControlModelFactory)
	{
		m_firpHelper = firpHelper;
		m_surfaceHelper = surfaceHelper;
		m_firpUserControlModelFactory = firpUserControlModelFactory;
	}

	public void Reconcile(resqml.v201.obj_SubRepresentation subRepresentation)
	{
		// A null argument throws before any property changes, so the view keeps its earlier state.
		m_subRepresentation = subRepresentation ?? throw new ArgumentNullException(nameof(subRepresentation));

		var interpretation = m_firpHelper.GetInterpretation(m_subRepresentation);

		var feature = m_firpHelper.GetFeature(interpretation);

		// Tectonic boundaries label the indices as pillars and genetic boundaries as K-layers. Any
		// other feature type leaves IndicesType at its value from an earlier call, or null on
		// first use.
		if (feature is resqml.v201.obj_TectonicBoundaryFeature)
			IndicesType = "Pillars";

		if (feature is resqml.v201.obj_GeneticBoundaryFeature)
			IndicesType = "K-Layers";

		Indices = m_surfaceHelper.GetIndices(m_subRepresentation);

		var suppResqmlObject = m_firpHelper.GetSupportingRepresentation(m_subRepresentation);

		SupportingRepresentation = new AbstractObjectUserControlModel
		{
			AbstractObject = suppResqmlObject,
		};

		FirpViewModel = m_firpUserControlModelFactory();

		FirpViewModel.Reconcile(subRepresentation);
	}

	public FirpUserControlModel FirpViewModel { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public string IndicesType { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public Dictionary<uint, Array> Indices { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public AbstractObjectUserControlModel SupportingRepresentation { get => field; set => RaiseAndSetIfChanged(ref field, value); }
}
