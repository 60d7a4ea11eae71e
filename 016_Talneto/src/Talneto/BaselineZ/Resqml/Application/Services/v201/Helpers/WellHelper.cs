/*
 * Reads a wellbore trajectory's parametric line into a ParametricLineGeometryDto. Control points,
 * tangents and parameters come from HDF5 through the values helper, and the local coordinate
 * system comes from the loaded objects.
 */
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Formats.Application.Resqml.Converters;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5;
using resqml.v201;
using System;
using System.ComponentModel;
using System.Linq;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    internal class WellHelper : IWellHelper
    {
        IValuesHelper m_valuesHelper;
        IAbstractObjectHelper m_abstractObjectHelper;

        public WellHelper(IValuesHelper valuesHelper, IAbstractObjectHelper abstractObjectHelper)
        {
            m_valuesHelper = valuesHelper;
            m_abstractObjectHelper = abstractObjectHelper;
        }

        public ParametricLineGeometryDto ReadParametricLineGeometry(obj_WellboreTrajectoryRepresentation representation)
        {
            // Only explicit parametric lines are built; the from-representation kind throws
            // NotImplementedException, and any other geometry, null included, throws
            // InvalidEnumArgumentException.
            switch(representation.Geometry)
            {
                case ParametricLineGeometry parametricLineGeometry:
                    return Create(parametricLineGeometry);

                case ParametricLineFromRepresentationGeometry parametricLineFromRepresentationGeometry:
                    throw new System.NotImplementedException();

                default: throw new InvalidEnumArgumentException();
            }
        }

        private ParametricLineGeometryDto Create(ParametricLineGeometry parametricLineGeometry)
        {
            ParametricLineGeometryDto dto = new ParametricLineGeometryDto();

            // Control points come back as a two-dimensional double array, which Point3dConverter
            // turns into double3T points.
            double3T[] controlPoints = Point3dConverter.Convert((double[,])m_valuesHelper.ReadPoint3D(
                parametricLineGeometry.ControlPoints).Data);

            // Tangent vectors are optional and stay null when absent.
            double3T[] tangentVectors = parametricLineGeometry.TangentVectors == null ? null : Point3dConverter.Convert((double[,])m_valuesHelper.ReadPoint3D(
                parametricLineGeometry.TangentVectors).Data);

            // The parameters must be a one-dimensional dataset of 8-byte floats for this cast to
            // succeed.
            dto.ControlPointParameters = (double[])m_valuesHelper.ReadDataSet(parametricLineGeometry.ControlPointParameters).Data;
            dto.ControlPoints = controlPoints;
            // KnotCount is held as text: "12" gives 12, a non-numeric value throws FormatException
            // and a negative one throws OverflowException.
            dto.KnotCount = uint.Parse(parametricLineGeometry.KnotCount);
            // Takes the only local 3D coordinate system in the loaded objects; if there are none, or
            // two or more, it stays null.
            var localCrs = m_abstractObjectHelper.AbstractObjects.OfType<AbstractLocal3dCrs>().Take(2).ToList();
            dto.LocalCrs = localCrs.Count == 1 ? localCrs[0] : null;
            // The parsed number is cast with no range check, so "5" gives (LineKindIndex)5 whether
            // or not that value is named.
            dto.LineKindIndex = (LineKindIndex)int.Parse(parametricLineGeometry.LineKindIndex);
            dto.TangentVectors = tangentVectors;

            return dto;
        }
    }
}
