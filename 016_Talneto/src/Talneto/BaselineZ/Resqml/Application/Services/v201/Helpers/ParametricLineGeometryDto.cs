/*
 * Holds a wellbore trajectory's parametric line as WellHelper reads it; TangentVectors may be
 * null, and LocalCrs is null unless exactly one local 3D coordinate system is loaded.
 */
using Talneto.BaselineZ.Data.Geometry;
using resqml.v201;
using System.Collections.Generic;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public class ParametricLineGeometryDto
    {
        public AbstractLocal3dCrs LocalCrs { get; set; }
        public IEnumerable<double> ControlPointParameters { get; set; }
        public IEnumerable<double3T> ControlPoints { get; set; }
        public uint KnotCount { get; set; }
        public LineKindIndex LineKindIndex { get; set; }
        public IEnumerable<double3T> TangentVectors { get; set; }
    }
}
