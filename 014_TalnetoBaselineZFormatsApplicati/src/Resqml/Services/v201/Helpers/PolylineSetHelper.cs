/*
 * Reads the point coordinates and the per-polyline node counts of a polyline-set representation
 * from the HDF5 file the repository names. Both public methods accept only a representation with
 * exactly one line patch. Zero patches throws NotSupportedException and more than one throws
 * NotImplementedException. Each method takes that patch's dataset path, reads it through
 * Hdf5Reader.ReadDataSet and casts the result. Coordinates must come back two-dimensional and
 * counts one-dimensional.
 */
using System;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.Data;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    internal sealed class PolylineSetHelper: IPolylineSetHelper
    {
        private readonly IRaftRepository m_raftRepository;

        public PolylineSetHelper(IRaftRepository raftRepository)
        {
            m_raftRepository = raftRepository;
        }

        public double[,] GetNodes(resqml.v201.obj_PolylineSetRepresentation representation)
        {
            resqml.v201.PolylineSetPatch[] linePatches = representation.LinePatch;
            if (linePatches.Length == 0)
            {
                throw new NotSupportedException();
            }

            if (linePatches.Length > 1)
            {
                throw new NotImplementedException();
            }

            // The explicit cast requires the patch points to be an HDF5 point array; any other
            // array kind throws InvalidCastException.
            return ReadNodes((resqml.v201.Point3dHdf5Array)linePatches[0].Geometry.Points);
        }

        public uint[] GetNodeCounts(resqml.v201.obj_PolylineSetRepresentation representation)
        {
            resqml.v201.PolylineSetPatch[] linePatches = representation.LinePatch;
            if (linePatches.Length == 0)
            {
                throw new NotSupportedException();
            }

            if (linePatches.Length > 1)
            {
                throw new NotImplementedException();
            }

            // Same rule for the counts: they must be an HDF5 integer array, or the cast throws.
            return ReadNodeCounts((resqml.v201.IntegerHdf5Array)linePatches[0].NodeCountPerPolyline);
        }

        private uint[] ReadNodeCounts(resqml.v201.IntegerHdf5Array nodeCounts)
        {
            string path = nodeCounts.Values.PathInHdfFile;

            ResqmlData resqmlData = Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, path);

            if (resqmlData.MetaData.NDimensions == 1)
            {
                // The dataset must already hold uint elements; a one-dimensional dataset of
                // another element type fails on this cast.
                return (uint[])resqmlData.Data;
            }
            else
            {
                throw new NotImplementedException();
            }
        }

        private double[,] ReadNodes(resqml.v201.Point3dHdf5Array nodes)
        {
            string path = nodes.Coordinates.PathInHdfFile;

            ResqmlData resqmlData = Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, path);

            if (resqmlData.MetaData.NDimensions == 2)
            {
                return (double[,])resqmlData.Data;
            }
            else
            {
                throw new NotImplementedException();
            }
        }
    }
}
