/*
 * Declares the reads of an IJK grid: dimensions, simplified pillar coordinates and Z corners,
 * activity flags, fault meshes, properties and raw geometry arrays. Grid3DProcessor uses the
 * coordinates, faulted Z corners and flags, and SurfaceProcessor uses the fault meshes.
 */
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Data.Geometry;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    /// <summary>
    /// Reads the geometry of IJK grids and turns it into corner-point arrays and meshes.
    /// </summary>
    public interface IGridHelper
    {
        GridDimensions ReadGridDimensions(obj_IjkGridRepresentation grid);
        /// <summary>
        /// Grid3DProcessor reads this as flat x, y, z triples; a count not divisible by three loses
        /// its remainder to integer division.
        /// </summary>
        List<double> GetCoords(obj_IjkGridRepresentation grid, IGrid3DSimplifier grid3DSimplifier);
        List<double> GetZCornsFaulted(obj_IjkGridRepresentation grid, IGrid3DSimplifier grid3DSimplifier);
        List<double> GetZCornsRegular(obj_IjkGridRepresentation grid, IGrid3DSimplifier grid3DSimplifier);
        Dictionary<int, List<double>> GetZCorns3Faulted(obj_IjkGridRepresentation grid, IGrid3DSimplifier grid3DSimplifier);
        Dictionary<int, List<double>> GetZCorns3Regular(obj_IjkGridRepresentation grid, IGrid3DSimplifier grid3DSimplifier);
        TrimeshT GetTrimeshAtK(obj_IjkGridRepresentation grid, int k);
        TrimeshT GetTrimeshForFault(obj_IjkGridRepresentation grid, Array faultPillars);
        int GetNDimensions(obj_IjkGridRepresentation grid);
        /// <summary>
        /// The suffix matches the rank of the returned array.
        /// </summary>
        double[,,] ReadIjkGridGeometryPoints3(obj_IjkGridRepresentation grid);
        double[,,,] ReadIjkGridGeometryPoints4(obj_IjkGridRepresentation grid);
        uint[] ReadPillarIndices(obj_IjkGridRepresentation grid);
        uint[] ReadElements(obj_IjkGridRepresentation grid);
        uint[] ReadCumulativeLength(obj_IjkGridRepresentation grid);
        IEnumerable<AbstractValuesProperty> GetProperties(obj_IjkGridRepresentation grid);
        byte[] GetCellGeometryIsDefinedValuesArray(obj_IjkGridRepresentation grid);
        /// <summary>
        /// Grid3DProcessor keeps the list only if its count equals StepsI × StepsJ × StepsK, so a
        /// 10 × 10 × 5 simplifier needs 500 entries.
        /// </summary>
        List<bool> GetActnums(obj_IjkGridRepresentation grid);
        bool IsFaulted(obj_IjkGridRepresentation grid);
    }
}
