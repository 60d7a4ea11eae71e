/*
 * Declares reads of one patch of a triangulated set: node coordinates and triangles as 2D arrays.
 */
using System.Collections.Generic;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public interface ITrimeshHelper
    {
        double[,] GetNodes(obj_TriangulatedSetRepresentation representation, TrianglePatch patch);
        uint[,] GetTriangles(obj_TriangulatedSetRepresentation representation, TrianglePatch patch);
        /// <summary>
        /// Properties are taken per representation, not per patch.
        /// </summary>
        IEnumerable<AbstractValuesProperty> GetProperties(obj_TriangulatedSetRepresentation representation);
    }
}
