/*
 * Reads whole HDF5 datasets into .NET arrays through the HDF5 P/Invoke bindings. Each read opens
 * the file read-only and opens the dataset by its path. CreateArray then sizes an array from the
 * dataspace and picks its element type from the stored type, and the array is pinned so that HDF5
 * can write straight into it. The dataset and file are closed at the end. ReadDataSet returns the
 * untyped array with its metadata, and the typed variants cast it to a fixed rank and element
 * type.
 */
using Talneto.BaselineZ.Formats.Application.Resqml.Services.Data;
using HDF.PInvoke;
using System;
using System.Linq;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5
{
    public static class Hdf5Reader
    {
        public static ResqmlData ReadDataSet(string fileName, string dataSetPath)
        {
            // Open the file
            long fileId = H5F.open(fileName, H5F.ACC_RDONLY);

            // Starts at -1 so the finally block has a value to close if opening the dataset
            // throws.
            long dataSetId = -1;
            try
            {
                // Open the dataset
                dataSetId = H5D.open(fileId, dataSetPath);

                // The dataset's own type is passed to H5D.read as the memory type, so the array's
                // elements must match it in class and size, which GetType makes sure of.
                var type = H5D.get_type(dataSetId);

                ResqmlData data = CreateArray(dataSetId);

                // Pinned so the garbage collector cannot move the array while native code writes
                // to its address; a multidimensional .NET array is one contiguous row-major block,
                // the same order HDF5 uses.
                var handle = System.Runtime.InteropServices.GCHandle.Alloc(data.Data, System.Runtime.InteropServices.GCHandleType.Pinned);
                try
                {
                    // Zero for the memory space, file space and transfer list means the whole
                    // dataset with default settings, and a negative result means the read failed.
                    if (H5D.read(dataSetId, type, 0, 0, 0, handle.AddrOfPinnedObject()) < 0)
                        throw new InvalidOperationException("Could not read dataset " + dataSetPath);
                }
                finally
                {
                    // Frees the pin even when the read throws.
                    handle.Free();
                }

                return data;
            }
            finally
            {
                // Close and release resources
                H5D.close(dataSetId);
                // The dataset is closed before the file that holds it.
                H5F.close(fileId);
            }
        }

        /// <summary>
        /// Same steps as ReadDataSet, then a cast to T[,,]; a dataset of another rank, such as a 2D
        /// one, throws InvalidCastException after the handles are closed.
        /// </summary>
        internal static T[,,] ReadDataset3D<T>(string fileName, string dataSetPath)
        {
            // Open the file
            long fileId = H5F.open(fileName, H5F.ACC_RDONLY);

            long dataSetId = -1;
            try
            {
                // Open the dataset
                dataSetId = H5D.open(fileId, dataSetPath);

                var type = H5D.get_type(dataSetId);
                ResqmlData data = CreateArray(dataSetId);

                var handle = System.Runtime.InteropServices.GCHandle.Alloc(data.Data, System.Runtime.InteropServices.GCHandleType.Pinned);
                try
                {
                    if (H5D.read(dataSetId, type, 0, 0, 0, handle.AddrOfPinnedObject()) < 0)
                        throw new InvalidOperationException("Could not read dataset " + dataSetPath);
                }
                finally
                { 
                    handle.Free();
                }

                return (T[,,])data.Data;
            }
            finally
            {
                // Close and release resources
                H5D.close(dataSetId);
                H5F.close(fileId);
            }
        }

        /// <summary>
        /// Two-dimensional counterpart of ReadDataset3D; the cast fails the same way for a dataset
        /// that is not two-dimensional.
        /// </summary>
        internal static T[,] ReadDataset2D<T>(string fileName, string dataSetPath)
        {
            // Open the file
            long fileId = H5F.open(fileName, H5F.ACC_RDONLY);

            long dataSetId = -1;
            try
            {
                // Open the dataset
                dataSetId = H5D.open(fileId, dataSetPath);

                var type = H5D.get_type(dataSetId);
                ResqmlData data = CreateArray(dataSetId);

                var handle = System.Runtime.InteropServices.GCHandle.Alloc(data.Data, System.Runtime.InteropServices.GCHandleType.Pinned);
                try
                {
                    if (H5D.read(dataSetId, type, 0, 0, 0, handle.AddrOfPinnedObject()) < 0)
                        throw new InvalidOperationException("Could not read dataset " + dataSetPath);
                }
                finally
                { 
                    handle.Free();
                }

                return (T[,])data.Data;
            }
            finally
            {
                // Close and release resources
                H5D.close(dataSetId);
                H5F.close(fileId);
            }
        }

        /// <summary>
        /// One-dimensional counterpart; for example, a stored vector of 8-byte floats comes back as
        /// double[].
        /// </summary>
        internal static T[] ReadDataset1D<T>(string fileName, string dataSetPath)
        {
            // Open the file
            long fileId = H5F.open(fileName, H5F.ACC_RDONLY);

            long dataSetId = -1;
            try
            {
                // Open the dataset
                dataSetId = H5D.open(fileId, dataSetPath);

                var type = H5D.get_type(dataSetId);

                ResqmlData data = CreateArray(dataSetId);

                var handle = System.Runtime.InteropServices.GCHandle.Alloc(data.Data, System.Runtime.InteropServices.GCHandleType.Pinned);
                try
                {
                    if (H5D.read(dataSetId, type, 0, 0, 0, handle.AddrOfPinnedObject()) < 0)
                        throw new InvalidOperationException("Could not read dataset " + dataSetPath);
                }
                finally
                {
                    handle.Free();
                }

                return (T[])data.Data;
            }
            finally
            {
                // Close and release resources
                H5D.close(dataSetId);
                H5F.close(fileId);
            }
        }

        /// <summary>
        /// Sizes the array from the dataspace: a 100 by 3 dataset of 8-byte floats gives dims [100,
        /// 3], a double[100, 3] and metadata with NDimensions 2.
        /// </summary>
        private static ResqmlData CreateArray(long dataSetId)
        {
            // Get the dataspace of the dataset and query for the dimensions
            long dataSpaceId = H5D.get_space(dataSetId);
            int nDims = H5S.get_simple_extent_ndims(dataSpaceId);
            ulong[] dims = new ulong[nDims];
            ulong[] maxDims = new ulong[nDims];
            // Only the current extents are used; the maximum extents are read and then ignored.
            H5S.get_simple_extent_dims(dataSpaceId, dims, maxDims);
            // The checked cast throws OverflowException for an axis longer than int.MaxValue,
            // since .NET array lengths are int.
            int[] dimensions = dims.Select(x => checked((int)x)).ToArray();

            // Create an array of the appropriate type

            var type = GetType(dataSetId);
            Array array = Array.CreateInstance(type, dimensions);
            ResqmlMetaData metaData = new ResqmlMetaData(nDims, dimensions, type);
            return new ResqmlData(array, metaData);
        }

        /// <summary>
        /// Maps the stored type to a .NET element type by its class and its native size.
        /// </summary>
        private static Type GetType(long dataSetId)
        {
            var dataType = H5D.get_type(dataSetId);
            var ds = H5D.get_space(dataSetId);
            var dsType = H5S.get_simple_extent_type(ds);
            H5T.class_t classType = H5T.get_class(dataType);
            // Convert the dataset's data type to a .NET type
            long nativeType = H5T.get_native_type(dataType, H5T.direction_t.DEFAULT);
            // Size in bytes of the native form, which picks the width of the .NET type.
            int size = (int)H5T.get_size(nativeType);
            switch ((int)classType)
            {
                case (int)H5T.class_t.INTEGER:
                    // For integers the sign decides: unsigned maps to the unsigned .NET type, so 4
                    // bytes unsigned gives uint and 2 bytes signed gives short.
                    H5T.sign_t sign = H5T.get_sign(nativeType);
                    switch (size)
                    {
                        case 8:
                            return sign == H5T.sign_t.NONE ? typeof(ulong) : typeof(long);

                        case 4:
                            return sign == H5T.sign_t.NONE ? typeof(uint) : typeof(int);

                        case 2:
                            return sign == H5T.sign_t.NONE ? typeof(ushort) : typeof(short);

                        case 1:
                            return sign == H5T.sign_t.NONE ? typeof(byte) : typeof(sbyte);
                    }
                    break;

                // Floats map 4 bytes to float and 8 bytes to double; other sizes fall through to
                // the exception.
                case (int)H5T.class_t.FLOAT:
                    switch (size)
                    {
                        case 4:
                            return typeof(float);

                        case 8:
                            return typeof(double);
                    }
                    break;
            }

            // Every other class, such as strings or compounds, and every size not matched above
            // ends here.
            throw new System.NotImplementedException();
        }


        /// <summary>
        /// Public entry point that reads a dataset as float[,,] through ReadDataset3D.
        /// </summary>
        public static float[,,] TestReadFloat3D(string fileName, string dataSetPath)
        {
            return ReadDataset3D<float>(fileName, dataSetPath);
        }
    }

}
