/*
 * Builds the display state of a triangulated set representation. That state is only a child model
 * for the shared object details, recreated from the factory on each Reconcile.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public class TriangulatedSetUserControlModel : DynamicBase
{
	private readonly Func<FirpUserControlModel> m_firpUserControlModelFactory;

	public TriangulatedSetUserControlModel(Func<FirpUserControlModel> firpUserControlModelFactory)
	{
		m_firpUserControlModelFactory = firpUserControlModelFactory;
	}

	public void Reconcile(resqml.v201.obj_TriangulatedSetRepresentation triangulatedSetRepresentation)
	{
		// A null argument throws before the existing child model is replaced.
		if (triangulatedSetRepresentation is null)
			throw new ArgumentNullException($"{nameof(triangulatedSetRepresentation)} must be set");

		FirpViewModel = m_firpUserControlModelFactory();

		FirpViewModel.Reconcile(triangulatedSetRepresentation);
	}

	public FirpUserControlModel FirpViewModel { get => field; set => RaiseAndSetIfChanged(ref field, value); }
}
