namespace Talneto.BaselineZ.Data.Repository
{
    /// <summary>
    /// Content types of the repository's own objects, each stored in its FlatBuffers form.
    /// </summary>
    internal static class DataMapping
    {
        public static readonly DataTypeMap Default = new DataTypeMap()
            .Map<ReferenceT>("bz/repository-reference", x => x.SerializeToBinary(), ReferenceT.DeserializeFromBinary)
            .Map<CommitT>("bz/repository-commit", x => x.SerializeToBinary(), CommitT.DeserializeFromBinary)
            .Map<TreeT>("bz/repository-tree", x => x.SerializeToBinary(), TreeT.DeserializeFromBinary)
            .Map<BlobT>("bz/repository-blob", x => x.SerializeToBinary(), BlobT.DeserializeFromBinary);
    }
}
