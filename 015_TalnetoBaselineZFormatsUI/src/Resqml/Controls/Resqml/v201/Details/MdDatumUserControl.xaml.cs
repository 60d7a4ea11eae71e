/*
 * Shows a RESQML measured-depth datum by copying its location, MD reference and CRS reference into
 * bindable properties through the Reconcile override.
 */
using Talneto.BaselineZ.Client.UI.Views;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details
{
    public partial class MdDatumUserControl : IView<MdDatumUserControlModel>
    {

        public MdDatumUserControl()
        {
            InitializeComponent();
        }

        public MdDatumUserControlModel ViewModel
        {
            get => DataContext as MdDatumUserControlModel;
            set => DataContext = value;
        }
    }

    public class MdDatumUserControlModel : AbstractObjectBaseModel<resqml.v201.obj_MdDatum>
    {
        /// <summary>
        /// All three fields are replaced on each call, so no values are kept from an earlier datum.
        /// </summary>
        public override void Reconcile(resqml.v201.obj_MdDatum abstractObject)
        {
            Location = abstractObject.Location;
            MdReference = abstractObject.MdReference;
            LocalCrs = abstractObject.LocalCrs;
        }
        
        /// <summary>
        /// Holds only the reference to the local CRS, not the CRS object itself.
        /// </summary>
        public resqml.v201.DataObjectReference LocalCrs
        {
            get => m_localCrs;
            set => RaiseAndSetIfChanged(ref m_localCrs, value);
        } private resqml.v201.DataObjectReference m_localCrs;

        public resqml.v201.Point3d Location
        {
            get => m_location;
            set => RaiseAndSetIfChanged(ref m_location, value);
        } private resqml.v201.Point3d m_location;

        public resqml.v201.MdReference MdReference
        {
            get => m_mdReference;
            set => RaiseAndSetIfChanged(ref m_mdReference, value);
        } private resqml.v201.MdReference m_mdReference;
    }
}
