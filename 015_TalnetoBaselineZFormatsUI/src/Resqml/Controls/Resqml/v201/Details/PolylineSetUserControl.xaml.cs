/*
 * Shows a RESQML polyline set representation by giving the view a FIRP child model. A factory
 * injected in the constructor supplies that child. Reconcile rejects a null representation,
 * creates a new child and passes the representation to it. No other polyline data is copied into
 * this model.
 */
using System;

using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.UI.Views;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details
{
    public partial class PolylineSetUserControl : IView<PolylineSetUserControlModel>
    {

        public PolylineSetUserControl()
        {
            InitializeComponent();
        }

        public PolylineSetUserControlModel ViewModel
        {
            get => DataContext as PolylineSetUserControlModel;
            set => DataContext = value;
        }
    }

    public class PolylineSetUserControlModel : DynamicBase
    {
        private readonly Func<FirpUserControlModel> m_firpUserControlModelFactory;

        public PolylineSetUserControlModel(Func<FirpUserControlModel> firpUserControlModelFactory)
        {
            m_firpUserControlModelFactory = firpUserControlModelFactory;
        }

        /// <summary>
        /// A new FIRP model is made on each call, so earlier state is not carried over to the next
        /// representation.
        /// </summary>
        public void Reconcile(resqml.v201.obj_PolylineSetRepresentation polylineSetRepresentation)
        {
            if (polylineSetRepresentation == null)
            {
                // The argument check comes before the factory call, so no child model is created
                // for a null input.
                throw new ArgumentNullException($"{nameof(polylineSetRepresentation)} must be set");
            }

            FirpViewModel = m_firpUserControlModelFactory();
            FirpViewModel.Reconcile(polylineSetRepresentation);
        }

        public FirpUserControlModel FirpViewModel
        {
            get => m_firpViewModel;
            set => RaiseAndSetIfChanged(ref m_firpViewModel, value);
        } private FirpUserControlModel m_firpViewModel;
    }
}
