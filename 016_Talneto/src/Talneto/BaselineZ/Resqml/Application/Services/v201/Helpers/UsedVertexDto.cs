/*
 * Pairs a vertex index with its double3T coordinate.
 */
namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers
{
    internal struct UsedVertexDto
    {
        public int Index {get;set;}
        public Talneto.BaselineZ.Data.Geometry.double3T Vert {get;set;}
    }
}
