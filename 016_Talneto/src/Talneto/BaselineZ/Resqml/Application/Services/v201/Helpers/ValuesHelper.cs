/*
 * Turns RESQML value and point arrays into ResqmlData by finding the dataset path that each array
 * kind carries and reading it whole from the repository's HDF5 file through Hdf5Reader. Only
 * HDF5-backed kinds are handled, and the rest throw NotImplementedException.
 */
using Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    internal class ValuesHelper : IValuesHelper
    {
        private readonly IRaftRepository m_raftRepository;

        public ValuesHelper(IRaftRepository raftRepository)
        {
            m_raftRepository = raftRepository;
        }

        public Data.ResqmlData ReadDataSet(AbstractValueArray abstractValueArray)
        {

            // Each HDF5 case reads its Values path, and the result's element type comes from the
            // stored dataset, not from which case matched.
            switch (abstractValueArray)
            {
                case BooleanHdf5Array booleanHdf5Array:
                    return Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, booleanHdf5Array.Values.PathInHdfFile);

                case IntegerHdf5Array integerHdf5Array:
                    return Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, integerHdf5Array.Values.PathInHdfFile);

                case DoubleHdf5Array doubleHdf5Array:
                    return Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, doubleHdf5Array.Values.PathInHdfFile);

                case StringHdf5Array stringHdf5Array:
                    return Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, stringHdf5Array.Values.PathInHdfFile);

                // Both constant kinds are read through their Values dataset, the same way as the
                // plain arrays.
                case ConstantHdf5Array constantHdf5Array:
                    return Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, constantHdf5Array.Values.PathInHdfFile);

                case BooleanConstantHdf5Array booleanConstantHdf5Array:
                    return Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, booleanConstantHdf5Array.Values.PathInHdfFile);

                // Any other array kind, and a null argument, throws NotImplementedException.
                default: throw new System.NotImplementedException();
            }
        }

        public Data.ResqmlData ReadPoint3D(AbstractPoint3dArray array)
        {

            switch (array)
            {
                case Point3dHdf5Array point3DHdf5Array:
                    return Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, point3DHdf5Array.Coordinates.PathInHdfFile);

                // Only the Z values are read, not full coordinates; ZValues must be a
                // DoubleHdf5Array or the cast throws InvalidCastException.
                case Point3dZValueArray point3dZValueArray:
                    return Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, ((DoubleHdf5Array)point3dZValueArray.ZValues).Values.PathInHdfFile);

                // Two-dimensional point arrays are also read here, from their coordinates dataset.
                case Point2dHdf5Array point2dHdf5Array:
                    return Hdf5Reader.ReadDataSet(m_raftRepository.Hd5FilePath, point2dHdf5Array.Coordinates.PathInHdfFile);

                // Lattice arrays throw with the type name as the message; other kinds, and null,
                // reach the default case.
                case Point3dLatticeArray point3dLatticeArray:
                    throw new System.NotImplementedException("Point3dLatticeArray");

                default: throw new System.NotImplementedException();
            }
        }
    }
}
