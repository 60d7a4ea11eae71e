// Stand-in for HDF.PInvoke's H5D (datasets): opens a dataset by its path, tells its type and space,
// and reads the whole dataset into a buffer as the native form of its element type.
using PureHDF;
using PureHDF.VOL.Native;

namespace HDF.PInvoke;

public static class H5D
{
    public static long open(long file_id, string name)
    {
        var (file, nativeFile) = Handles.Get<NativeFile>(file_id);
        return Handles.Add(file, (NativeDataset)IH5GroupExtensions.Dataset(nativeFile, name));
    }

    public static long get_type(long dset_id)
    {
        var (file, dataset) = Handles.Get<NativeDataset>(dset_id);
        return Handles.Add(file, dataset.Type);
    }

    public static long get_space(long dset_id)
    {
        var (file, dataset) = Handles.Get<NativeDataset>(dset_id);
        return Handles.Add(file, dataset.Space);
    }

    /// <summary>
    /// Reads the whole dataset into buf. Only H5S.ALL (0) is taken for the memory and file spaces
    /// and H5P.DEFAULT (0) for the transfer list; the memory type must be the dataset's own type or
    /// its native type.
    /// </summary>
    public static unsafe int read(long dset_id, long mem_type_id, long mem_space_id, long file_space_id, long plist_id, IntPtr buf)
    {
        if (mem_space_id != 0 || file_space_id != 0 || plist_id != 0)
        {
            throw new NotSupportedException("This HDF5 stand-in reads whole datasets only.");
        }

        var (_, dataset) = Handles.Get<NativeDataset>(dset_id);
        var elementType = H5T.GetElementType(Handles.Get<IH5DataType>(mem_type_id).Target);
        var count = checked((int)dataset.Space.Dimensions.Aggregate(1UL, (product, dimension) => product * dimension));

        switch (Type.GetTypeCode(elementType))
        {
            case TypeCode.Byte: dataset.Read(new Span<byte>((void*)buf, count)); break;
            case TypeCode.SByte: dataset.Read(new Span<sbyte>((void*)buf, count)); break;
            case TypeCode.UInt16: dataset.Read(new Span<ushort>((void*)buf, count)); break;
            case TypeCode.Int16: dataset.Read(new Span<short>((void*)buf, count)); break;
            case TypeCode.UInt32: dataset.Read(new Span<uint>((void*)buf, count)); break;
            case TypeCode.Int32: dataset.Read(new Span<int>((void*)buf, count)); break;
            case TypeCode.UInt64: dataset.Read(new Span<ulong>((void*)buf, count)); break;
            case TypeCode.Int64: dataset.Read(new Span<long>((void*)buf, count)); break;
            case TypeCode.Single: dataset.Read(new Span<float>((void*)buf, count)); break;
            case TypeCode.Double: dataset.Read(new Span<double>((void*)buf, count)); break;
        }

        return 0;
    }

    public static int close(long dset_id) => Handles.Close(dset_id);
}
