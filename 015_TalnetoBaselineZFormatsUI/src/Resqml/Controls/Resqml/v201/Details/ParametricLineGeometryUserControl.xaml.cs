/*
 * Holds the parts of a parametric line geometry for display: control points, their parameters,
 * knot count, line kind, local CRS and tangent vectors. The data arrives as a DTO through
 * Reconcile, which assigns each part to a property that raises change notification. The view model
 * does no validation or derived calculation, so the DTO decides how the sequences match up.
 */
using System.Collections.Generic;

using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.UI.Views;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details
{
    public partial class ParametricLineGeometryUserControl : IView<ParametricLineGeometryUserControlModel>
    {

        public ParametricLineGeometryUserControl()
        {
            InitializeComponent();
        }

        public ParametricLineGeometryUserControlModel ViewModel
        {
            get => DataContext as ParametricLineGeometryUserControlModel;
            set => DataContext = value;
        }
    }

    public class ParametricLineGeometryUserControlModel : DynamicBase
    {
        /// <summary>
        /// Each property is replaced from the DTO; a null DTO throws NullReferenceException on the
        /// first read.
        /// </summary>
        public void Reconcile(ParametricLineGeometryDto parametricLineGeometryDto)
        {
            // The sequences are stored as given and are not enumerated here; a lazy sequence is
            // evaluated only when a binding reads it, and it is evaluated again on each read.
            ControlPoints = parametricLineGeometryDto.ControlPoints;
            ControlPointParameters = parametricLineGeometryDto.ControlPointParameters;
            KnotCount = parametricLineGeometryDto.KnotCount;
            LineKindIndex = parametricLineGeometryDto.LineKindIndex;
            // The DTO's LocalCrs is exposed under the name Local3dCrs, and bindings use that name.
            Local3dCrs = parametricLineGeometryDto.LocalCrs;
            TangentVectors = parametricLineGeometryDto.TangentVectors;
        }

        public IEnumerable<double3T> ControlPoints
        {
            get => m_controlPoints;
            set => RaiseAndSetIfChanged(ref m_controlPoints, value);
        } private IEnumerable<double3T> m_controlPoints;

        public IEnumerable<double> ControlPointParameters
        {
            get => m_controlPointParameters;
            set => RaiseAndSetIfChanged(ref m_controlPointParameters, value);
        } private IEnumerable<double> m_controlPointParameters;

        /// <summary>
        /// Unsigned, so the knot count can never be negative.
        /// </summary>
        public uint KnotCount
        {
            get => m_knotCount;
            set => RaiseAndSetIfChanged(ref m_knotCount, value);
        } private uint m_knotCount;

        public LineKindIndex LineKindIndex
        {
            get => m_lineKindIndex;
            set => RaiseAndSetIfChanged(ref m_lineKindIndex, value);
        } private LineKindIndex m_lineKindIndex;

        public resqml.v201.AbstractLocal3dCrs Local3dCrs
        {
            get => m_local3dCrs;
            set => RaiseAndSetIfChanged(ref m_local3dCrs, value);
        } private resqml.v201.AbstractLocal3dCrs m_local3dCrs;

        /// <summary>
        /// Stored unchanged from the DTO, like the control points.
        /// </summary>
        public IEnumerable<double3T> TangentVectors
        {
            get => m_tangentVectors;
            set => RaiseAndSetIfChanged(ref m_tangentVectors, value);
        } private IEnumerable<double3T> m_tangentVectors;
    }
}
