// Stand-in for HDF.PInvoke's H5T (data types): the class, size and sign of a dataset's element
// type. PureHDF reads in the machine's byte order, so a type's native type is the type itself.
using PureHDF;

namespace HDF.PInvoke;

public static class H5T
{
    public enum class_t
    {
        NO_CLASS = -1,
        INTEGER = 0,
        FLOAT = 1,
        TIME = 2,
        STRING = 3,
        BITFIELD = 4,
        OPAQUE = 5,
        COMPOUND = 6,
        REFERENCE = 7,
        ENUM = 8,
        VLEN = 9,
        ARRAY = 10
    }

    public enum direction_t
    {
        DEFAULT = 0,
        ASCEND = 1,
        DESCEND = 2
    }

    public enum sign_t
    {
        ERROR = -1,
        NONE = 0,
        SGN_2 = 1
    }

    /// <summary>
    /// An identifier that is not an open data type throws ArgumentException here, where HDF5
    /// returns NO_CLASS or a negative value without throwing.
    /// </summary>
    public static class_t get_class(long type_id) => Handles.Get<IH5DataType>(type_id).Target.Class switch
    {
        H5DataTypeClass.FixedPoint => class_t.INTEGER,
        H5DataTypeClass.FloatingPoint => class_t.FLOAT,
        H5DataTypeClass.Time => class_t.TIME,
        H5DataTypeClass.String => class_t.STRING,
        H5DataTypeClass.BitField => class_t.BITFIELD,
        H5DataTypeClass.Opaque => class_t.OPAQUE,
        H5DataTypeClass.Compound => class_t.COMPOUND,
        H5DataTypeClass.Reference => class_t.REFERENCE,
        H5DataTypeClass.Enumerated => class_t.ENUM,
        H5DataTypeClass.VariableLength => class_t.VLEN,
        H5DataTypeClass.Array => class_t.ARRAY,
        _ => class_t.NO_CLASS
    };

    /// <summary>
    /// The direction argument is ignored here.
    /// </summary>
    public static long get_native_type(long type_id, direction_t direction)
    {
        var (file, type) = Handles.Get<IH5DataType>(type_id);
        return Handles.Add(file, type);
    }

    public static IntPtr get_size(long type_id) => Handles.Get<IH5DataType>(type_id).Target.Size;

    public static sign_t get_sign(long type_id)
    {
        var type = Handles.Get<IH5DataType>(type_id).Target;
        if (type.Class != H5DataTypeClass.FixedPoint)
        {
            return sign_t.ERROR;
        }

        return type.FixedPoint.IsSigned ? sign_t.SGN_2 : sign_t.NONE;
    }

    // The .NET element type that H5D.read writes for a dataset of this type.
    internal static Type GetElementType(IH5DataType type) => (type.Class, type.Size) switch
    {
        (H5DataTypeClass.FixedPoint, 1) => type.FixedPoint.IsSigned ? typeof(sbyte) : typeof(byte),
        (H5DataTypeClass.FixedPoint, 2) => type.FixedPoint.IsSigned ? typeof(short) : typeof(ushort),
        (H5DataTypeClass.FixedPoint, 4) => type.FixedPoint.IsSigned ? typeof(int) : typeof(uint),
        (H5DataTypeClass.FixedPoint, 8) => type.FixedPoint.IsSigned ? typeof(long) : typeof(ulong),
        (H5DataTypeClass.FloatingPoint, 4) => typeof(float),
        (H5DataTypeClass.FloatingPoint, 8) => typeof(double),
        _ => throw new NotSupportedException($"This HDF5 stand-in reads integer and floating-point datasets only, not {type.Class} of {type.Size} bytes.")
    };
}
