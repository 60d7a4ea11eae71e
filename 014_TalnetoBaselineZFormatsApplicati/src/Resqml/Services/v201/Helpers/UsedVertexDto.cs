/*
 * Pairs an integer index with a double3T vertex value in a small value type.
 */
using System;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    internal struct UsedVertexDto
    {
        public int Index { get; set; }
        public double3T Vert { get; set; }
    }
}
