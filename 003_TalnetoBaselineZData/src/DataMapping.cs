/*
 * Builds one shared registry that pairs each primitive array type with a string tag and a binary
 * serialize and deserialize method, then combines it with the default registries of the
 * Repository, Geometry and Domain namespaces. Callers read the combined result through Default.
 */
namespace Talneto.BaselineZ.Data {
    public static class DataMapping {
        /// <summary>
        /// Prefix of every tag registered below: a tag is this value, a slash and a suffix, so
        /// double[] gets "bz/array-f64". Changing it changes all of those tags at once.
        /// </summary>
        public const string BaselineZ = "bz";

        /// <summary>
        /// Built once, when the class is first used. Each Map call returns a map, which lets the
        /// calls chain. The three Merge calls run only after all twelve local entries are
        /// registered.
        /// </summary>
        public static readonly DataTypeMap Default = (new DataTypeMap())
            .Map<bool[]>(BaselineZ + "/array-bool", ArrayExtensions.SerializeToBinaryUnsafe<bool>, ArrayExtensions.DeserializeFromBinaryUnsafe<bool>)
            .Map<byte[]>(BaselineZ + "/array-i8", ArrayExtensions.SerializeToBinaryUnsafe<byte>, ArrayExtensions.DeserializeFromBinaryUnsafe<byte>)
            .Map<sbyte[]>(BaselineZ + "/array-u8", ArrayExtensions.SerializeToBinaryUnsafe<sbyte>, ArrayExtensions.DeserializeFromBinaryUnsafe<sbyte>)
            .Map<short[]>(BaselineZ + "/array-i16", ArrayExtensions.SerializeToBinaryUnsafe<short>, ArrayExtensions.DeserializeFromBinaryUnsafe<short>)
            .Map<ushort[]>(BaselineZ + "/array-u16", ArrayExtensions.SerializeToBinaryUnsafe<ushort>, ArrayExtensions.DeserializeFromBinaryUnsafe<ushort>)
            .Map<int[]>(BaselineZ + "/array-i32", ArrayExtensions.SerializeToBinaryUnsafe<int>, ArrayExtensions.DeserializeFromBinaryUnsafe<int>)
            .Map<uint[]>(BaselineZ + "/array-u32", ArrayExtensions.SerializeToBinaryUnsafe<uint>, ArrayExtensions.DeserializeFromBinaryUnsafe<uint>)
            .Map<long[]>(BaselineZ + "/array-i64", ArrayExtensions.SerializeToBinaryUnsafe<long>, ArrayExtensions.DeserializeFromBinaryUnsafe<long>)
            .Map<ulong[]>(BaselineZ + "/array-u64", ArrayExtensions.SerializeToBinaryUnsafe<ulong>, ArrayExtensions.DeserializeFromBinaryUnsafe<ulong>)
            .Map<float[]>(BaselineZ + "/array-f32", ArrayExtensions.SerializeToBinaryUnsafe<float>, ArrayExtensions.DeserializeFromBinaryUnsafe<float>)
            .Map<double[]>(BaselineZ + "/array-f64", ArrayExtensions.SerializeToBinaryUnsafe<double>, ArrayExtensions.DeserializeFromBinaryUnsafe<double>)
            .Map<decimal[]>(BaselineZ + "/array-d128", ArrayExtensions.SerializeToBinaryUnsafe<decimal>, ArrayExtensions.DeserializeFromBinaryUnsafe<decimal>)

            .Merge(Repository.DataMapping.Default)
            .Merge(Geometry.DataMapping.Default)
            .Merge(Domain.DataMapping.Default);
    }
}
