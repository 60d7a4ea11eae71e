// Stand-in for HDF.PInvoke's H5S (dataspaces): the kind, rank and dimensions of a dataset's space.
using PureHDF;

namespace HDF.PInvoke;

public static class H5S
{
    public enum class_t
    {
        NO_CLASS = -1,
        SCALAR = 0,
        SIMPLE = 1,
        NULL = 2
    }

    public static class_t get_simple_extent_type(long space_id) => Handles.Get<IH5Dataspace>(space_id).Target.Type switch
    {
        H5DataspaceType.Scalar => class_t.SCALAR,
        H5DataspaceType.Simple => class_t.SIMPLE,
        H5DataspaceType.Null => class_t.NULL,
        _ => class_t.NO_CLASS
    };

    public static int get_simple_extent_ndims(long space_id) => Handles.Get<IH5Dataspace>(space_id).Target.Rank;

    /// <summary>
    /// Both arrays must be given here, since a null maxdims throws, whereas HDF5 accepts null for
    /// it.
    /// </summary>
    public static int get_simple_extent_dims(long space_id, ulong[] dims, ulong[] maxdims)
    {
        var space = Handles.Get<IH5Dataspace>(space_id).Target;
        space.Dimensions.CopyTo(dims, 0);
        space.MaxDimensions.CopyTo(maxdims, 0);
        return space.Rank;
    }
}
