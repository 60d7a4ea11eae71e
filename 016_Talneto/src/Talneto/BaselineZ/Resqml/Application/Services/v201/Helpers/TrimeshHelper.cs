/*
 * Reads triangulated-set patches from the repository's HDF5 file, namely node coordinates and
 * triangle indices, and passes property lookups on to the interpretation helper.
 */
using Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    internal sealed class TrimeshHelper : ITrimeshHelper
    {
        private readonly IRaftRepository m_raftRepository;
        private readonly IFirpHelper m_firpHelper;

        public TrimeshHelper(IRaftRepository raftRepository, IFirpHelper firpHelper)
        {
            m_raftRepository = raftRepository;
            m_firpHelper = firpHelper;
        }

        public double[,] GetNodes(obj_TriangulatedSetRepresentation representation, TrianglePatch patch)
        {
            // Only HDF5-backed point arrays are accepted; any other point array kind throws
            // InvalidCastException at this cast.
            string path = ((Point3dHdf5Array)patch.Geometry.Points).Coordinates.PathInHdfFile;
            var data = Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, path);
            // A rank-2 dataset is cast to double[,], which needs it to be stored as 8-byte floats;
            // any other rank throws NotImplementedException.
            if (data.MetaData.NDimensions == 2)
            {
                return (double[,])data.Data;
            }
            throw new System.NotImplementedException();
        }

        public uint[,] GetTriangles(obj_TriangulatedSetRepresentation representation, TrianglePatch patch)
        {
            // Triangles must be an HDF5 integer array, and the rank-2 result is cast to uint[,],
            // which matches datasets of 4-byte unsigned integers.
            string path = ((IntegerHdf5Array)patch.Triangles).Values.PathInHdfFile;
            var data = Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, path);
            if (data.MetaData.NDimensions == 2)
            {
                return (uint[,])data.Data;
            }
            throw new System.NotImplementedException();
        }

        public System.Collections.Generic.IEnumerable<AbstractValuesProperty> GetProperties(
            obj_TriangulatedSetRepresentation representation) => m_firpHelper.GetProperties(
            representation);
    }
}
