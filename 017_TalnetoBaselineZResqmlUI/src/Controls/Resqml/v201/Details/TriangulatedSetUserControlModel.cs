/*
 * Fills the triangulated-set details panel, which shows only Firp details: Reconcile rejects a
 * null representation, then sets the model from the injected factory and reconciles it with the
 * representation.
 */
using System;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public class TriangulatedSetUserControlModel : DynamicBase
    {
        private readonly Func<FirpUserControlModel> m_firpUserControlModelFactory;

        public TriangulatedSetUserControlModel(Func<FirpUserControlModel> firpUserControlModelFactory)
        {
            m_firpUserControlModelFactory = firpUserControlModelFactory;
        }

        public FirpUserControlModel FirpViewModel { get => GetOrDefault<FirpUserControlModel>(); set => RaiseAndSetIfChanged(value); }

        public void Reconcile(obj_TriangulatedSetRepresentation triangulatedSetRepresentation)
        {
            if (triangulatedSetRepresentation == null)
            {
                // Throwing here leaves FirpViewModel as it was after any earlier call.
                throw new ArgumentNullException("triangulatedSetRepresentation must be set");
            }

            FirpViewModel = m_firpUserControlModelFactory();
            FirpViewModel.Reconcile(triangulatedSetRepresentation);
        }

    }
}
