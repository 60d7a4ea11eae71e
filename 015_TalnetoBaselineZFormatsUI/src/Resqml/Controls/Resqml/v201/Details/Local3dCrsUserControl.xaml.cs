/*
 * Mirrors the fields of a RESQML local 3D coordinate reference system into bindable properties for
 * a details view. The view exposes its DataContext typed as the model. Reconcile overrides the
 * base model's hook and copies the rotation, axis order, units, vertical direction and the three
 * offsets in one pass. Each property setter goes through RaiseAndSetIfChanged, so the bound view
 * is notified of the new values.
 */
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details
{
    public partial class Local3dCrsUserControl : IView<Local3dCrsUserControlModel>
    {

        public Local3dCrsUserControl()
        {
            InitializeComponent();
        }

        public Local3dCrsUserControlModel ViewModel
        {
            get => DataContext as Local3dCrsUserControlModel;
            set => DataContext = value;
        }
    }

    public class Local3dCrsUserControlModel : AbstractObjectBaseModel<resqml.v201.AbstractLocal3dCrs>
    {
        /// <summary>
        /// Every displayed field is overwritten from the given CRS, so nothing from an earlier
        /// object survives a second call; a null argument throws NullReferenceException on the
        /// first read.
        /// </summary>
        public override void Reconcile(resqml.v201.AbstractLocal3dCrs abstractObject)
        {
            ArealRotation = abstractObject.ArealRotation;
            ProjectedAxisOrder = abstractObject.ProjectedAxisOrder;
            ProjectedUom = abstractObject.ProjectedUom;
            VerticalUom = abstractObject.VerticalUom;
            ZIncreasingDownward = abstractObject.ZIncreasingDownward;

            // The source XOffset, YOffset and ZOffset values go into properties spelled XOffSet,
            // YOffSet and ZOffSet, and bindings have to use those spellings.
            XOffSet = abstractObject.XOffset;
            YOffSet = abstractObject.YOffset;
            ZOffSet = abstractObject.ZOffset;
        }

        /// <summary>
        /// Holds the same measure object that the CRS references, so the angle and its unit come
        /// together.
        /// </summary>
        public resqml.v201.PlaneAngleMeasure ArealRotation
        {
            get => m_arealRotation;
            set => RaiseAndSetIfChanged(ref m_arealRotation, value);
        } private resqml.v201.PlaneAngleMeasure m_arealRotation;

        public resqml.v201.AxisOrder2d ProjectedAxisOrder
        {
            get => m_projectedAxisOrder;
            set => RaiseAndSetIfChanged(ref m_projectedAxisOrder, value);
        } private resqml.v201.AxisOrder2d m_projectedAxisOrder;

        public resqml.v201.LengthUom ProjectedUom
        {
            get => m_projectedUom;
            set => RaiseAndSetIfChanged(ref m_projectedUom, value);
        } private resqml.v201.LengthUom m_projectedUom;

        public resqml.v201.LengthUom VerticalUom
        {
            get => m_verticalUom;
            set => RaiseAndSetIfChanged(ref m_verticalUom, value);
        } private resqml.v201.LengthUom m_verticalUom;

        public bool ZIncreasingDownward
        {
            get => m_zIncreasingDownward;
            set => RaiseAndSetIfChanged(ref m_zIncreasingDownward, value);
        } private bool m_zIncreasingDownward;

        public double XOffSet
        {
            get => m_xOffSet;
            set => RaiseAndSetIfChanged(ref m_xOffSet, value);
        } private double m_xOffSet;

        public double YOffSet
        {
            get => m_yOffSet;
            set => RaiseAndSetIfChanged(ref m_yOffSet, value);
        } private double m_yOffSet;

        public double ZOffSet
        {
            get => m_zOffSet;
            set => RaiseAndSetIfChanged(ref m_zOffSet, value);
        } private double m_zOffSet;
    }
}
