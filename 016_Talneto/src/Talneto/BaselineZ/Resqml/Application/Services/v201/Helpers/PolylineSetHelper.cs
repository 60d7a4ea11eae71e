/*
 * Reads polyline set geometry from the HDF5 file that the raft repository points to. It returns
 * node coordinates as a 2D double array and the node count of each polyline as a uint array. Both
 * public methods accept only a representation with exactly one line patch, and each follows that
 * patch's dataset path into the file.
 */
using Talneto.BaselineZ.Resqml.Application.Services.Data;
using Talneto.BaselineZ.Resqml.Application.Services.HDF5;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers
{
    internal sealed class PolylineSetHelper : IPolylineSetHelper
    {
        private readonly IRaftRepository m_raftRepository;

        public PolylineSetHelper(IRaftRepository raftRepository)
        {
            m_raftRepository = raftRepository;
        }

        public double[,] GetNodes(resqml.v201.obj_PolylineSetRepresentation representation)
        {
            // Zero patches throw NotSupportedException and more than one throws
            // NotImplementedException, so only a single-patch set is ever read.
            var patches = representation.LinePatch;
            if (patches.Length == 0) throw new NotSupportedException();
            if (patches.Length > 1) throw new NotImplementedException();
            var patch = patches[0];
            // The cast needs the patch points to be an HDF5-backed 3D point array; any other
            // geometry type throws InvalidCastException.
            return ReadNodes((resqml.v201.Point3dHdf5Array)patch.Geometry.Points);
        }

        public uint[] GetNodeCounts(resqml.v201.obj_PolylineSetRepresentation representation)
        {
            var nodes = representation.LinePatch;
            if (nodes.Length == 0) throw new NotSupportedException();
            if (nodes.Length > 1) throw new NotImplementedException();
            var node = nodes[0];
            return ReadNodeCounts((resqml.v201.IntegerHdf5Array)node.NodeCountPerPolyline);
        }

        /// <summary>
        /// The file is opened by the dataset path on each call. A rank other than 1 throws, and the
        /// cast needs the elements to be uint.
        /// </summary>
        private uint[] ReadNodeCounts(resqml.v201.IntegerHdf5Array nodeCounts)
        {
            var path = nodeCounts.Values.PathInHdfFile;
            var data = Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, path);
            if (data.MetaData.NDimensions == 1)
            {
                return (uint[])data.Data;
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Coordinates must come back as a rank-2 double array; any other rank throws
        /// NotImplementedException.
        /// </summary>
        private double[,] ReadNodes(resqml.v201.Point3dHdf5Array nodes)
        {
            var path = nodes.Coordinates.PathInHdfFile;
            var data = Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, path);
            if (data.MetaData.NDimensions == 2)
            {
                return (double[,])data.Data;
            }
            throw new NotImplementedException();
        }
    }
}
