/*
 * Lays out two FlatBuffers tables for the repository: Reference, whose single field is a union of
 * hash kinds, and Tree, a named node whose children are each a blob or another tree. A union is
 * stored as a type tag plus an offset to a table. So Reference keeps a type byte beside its hash,
 * and Tree keeps a byte vector of child types beside a vector of child offsets, matched by index.
 * The structs read fields in place from a ByteBuffer, and the T classes are plain objects. Pack
 * writes an object into a FlatBufferBuilder and UnPack copies it back, recursing through subtrees,
 * while the Verify classes check bounds before anything is read.
 */
#pragma warning disable CS0105
using global::System;
using global::System.Collections.Generic;
using Google.FlatBuffers;

namespace Talneto.BaselineZ.Data.Repository
{

/// <summary>
/// Reads a Reference table in place: __p holds the table's position inside the shared ByteBuffer,
/// so each property goes to the bytes rather than to copied fields.
/// </summary>
public struct Reference : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  /// <summary>
  /// Refers to the runtime's version marker method, so a mismatched FlatBuffers library shows up
  /// when building rather than when reading data.
  /// </summary>
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static Reference GetRootAsReference(ByteBuffer _bb) { return GetRootAsReference(_bb, new Reference()); }
  /// <summary>
  /// The 4 bytes at the buffer's position are an offset to the root table relative to that
  /// position; adding Position gives the table's absolute index.
  /// </summary>
  public static Reference GetRootAsReference(ByteBuffer _bb, Reference obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  /// <summary>
  /// Checks bounds and offsets before any read; null means no file identifier is expected and false
  /// means the buffer carries no size prefix.
  /// </summary>
  public static bool VerifyReference(ByteBuffer _bb) {Google.FlatBuffers.Verifier verifier = new Google.FlatBuffers.Verifier(_bb); return verifier.VerifyBuffer(null, false, ReferenceVerify.Verify); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public Reference __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable offset 4 is the union's type byte; __offset returns 0 when the field is absent, which
  /// reads as Hash.NONE.
  /// </summary>
  public Talneto.BaselineZ.Data.Repository.Hash HashType { get { int o = __p.__offset(4); return o != 0 ? (Talneto.BaselineZ.Data.Repository.Hash)__p.bb.Get(o + __p.bb_pos) : Talneto.BaselineZ.Data.Repository.Hash.NONE; } }
  /// <summary>
  /// Vtable offset 6 holds the union's table offset; the caller picks TTable from HashType, and the
  /// bytes are read as that table type as they stand.
  /// </summary>
  public TTable? Hash<TTable>() where TTable : struct, IFlatbufferObject { int o = __p.__offset(6); return o != 0 ? (TTable?)__p.__union<TTable>(o + __p.bb_pos) : null; }
  /// <summary>
  /// Throws InvalidOperationException through .Value when the union field is absent.
  /// </summary>
  public Talneto.BaselineZ.Data.Repository.Sha256Hash HashAsSha256Hash() { return Hash<Talneto.BaselineZ.Data.Repository.Sha256Hash>().Value; }

  public static Offset<Talneto.BaselineZ.Data.Repository.Reference> CreateReference(FlatBufferBuilder builder,
      Talneto.BaselineZ.Data.Repository.Hash hash_type = Talneto.BaselineZ.Data.Repository.Hash.NONE,
      int hashOffset = 0) {
    // The 4-byte offset is added before the 1-byte type so the builder needs less padding;
    // hashOffset must already exist in the builder, built before StartTable.
    builder.StartTable(2);
    Reference.AddHash(builder, hashOffset);
    Reference.AddHashType(builder, hash_type);
    return Reference.EndReference(builder);
  }

  public static void StartReference(FlatBufferBuilder builder) { builder.StartTable(2); }
  /// <summary>
  /// Written only when it differs from the default 0, so a NONE type leaves the field out and still
  /// reads back as NONE.
  /// </summary>
  public static void AddHashType(FlatBufferBuilder builder, Talneto.BaselineZ.Data.Repository.Hash hashType) { builder.AddByte(0, (byte)hashType, 0); }
  public static void AddHash(FlatBufferBuilder builder, int hashOffset) { builder.AddOffset(1, hashOffset, 0); }
  public static Offset<Talneto.BaselineZ.Data.Repository.Reference> EndReference(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<Talneto.BaselineZ.Data.Repository.Reference>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsReference reads; the size-prefixed variant puts a length
  /// in front, which a reader must step past first.
  /// </summary>
  public static void FinishReferenceBuffer(FlatBufferBuilder builder, Offset<Talneto.BaselineZ.Data.Repository.Reference> offset) { builder.Finish(offset.Value); }
  public static void FinishSizePrefixedReferenceBuffer(FlatBufferBuilder builder, Offset<Talneto.BaselineZ.Data.Repository.Reference> offset) { builder.FinishSizePrefixed(offset.Value); }
  public Talneto.BaselineZ.Data.Repository.ReferenceT UnPack() {
    var _o = new Talneto.BaselineZ.Data.Repository.ReferenceT();
    this.UnPackTo(_o);
    return _o;
  }
  /// <summary>
  /// Only Sha256Hash gets a value; any other type keeps its Type but leaves Value null.
  /// </summary>
  public void UnPackTo(Talneto.BaselineZ.Data.Repository.ReferenceT _o) {
    _o.Hash = new Talneto.BaselineZ.Data.Repository.HashUnion();
    _o.Hash.Type = this.HashType;
    switch (this.HashType) {
      default: break;
      case Talneto.BaselineZ.Data.Repository.Hash.Sha256Hash:
        _o.Hash.Value = this.Hash<Talneto.BaselineZ.Data.Repository.Sha256Hash>().HasValue ? this.Hash<Talneto.BaselineZ.Data.Repository.Sha256Hash>().Value.UnPack() : null;
        break;
    }
  }
  /// <summary>
  /// Packs the hash union first because a nested table can't be built while Reference's own table
  /// is open. A null object yields offset 0, and a null Hash yields type NONE with no value.
  /// </summary>
  public static Offset<Talneto.BaselineZ.Data.Repository.Reference> Pack(FlatBufferBuilder builder, Talneto.BaselineZ.Data.Repository.ReferenceT _o) {
    if (_o == null) return default(Offset<Talneto.BaselineZ.Data.Repository.Reference>);
    var _hash_type = _o.Hash == null ? Talneto.BaselineZ.Data.Repository.Hash.NONE : _o.Hash.Type;
    var _hash = _o.Hash == null ? 0 : Talneto.BaselineZ.Data.Repository.HashUnion.Pack(builder, _o.Hash);
    return CreateReference(
      builder,
      _hash_type,
      _hash);
  }
}

/// <summary>
/// Mutable object form of Reference; Hash stays null until set or unpacked.
/// </summary>
public class ReferenceT
{
  public HashUnion Hash { get; set; }

  public ReferenceT() {
    this.Hash = null;
  }
  /// <summary>
  /// A new ByteBuffer starts at position 0, so the root offset is read from the array's first 4
  /// bytes.
  /// </summary>
  public static ReferenceT DeserializeFromBinary(byte[] fbBuffer) {
    return Reference.GetRootAsReference(new ByteBuffer(fbBuffer)).UnPack();
  }
  public byte[] SerializeToBinary() {
    var fbb = new FlatBufferBuilder(0x10000);
    Reference.FinishReferenceBuffer(fbb, Reference.Pack(fbb, this));
    return fbb.DataBuffer.ToSizedArray();
  }
}

static public class ReferenceVerify
{
  static public bool Verify(Google.FlatBuffers.Verifier verifier, uint tablePos)
  {
    // The field at vtable offset 4 is an optional 1-byte, 1-aligned type. VerifyUnion then reads
    // that type and hands the table at offset 6 to HashVerify.
    return verifier.VerifyTableStart(tablePos)
      && verifier.VerifyField(tablePos, 4, 1, 1, false)
      && verifier.VerifyUnion(tablePos, 4, 6, HashVerify.Verify, false)
      && verifier.VerifyTableEnd(tablePos);
  }
}

}
namespace Talneto.BaselineZ.Data.Repository
{

using global::System;
using global::System.Runtime.InteropServices;

using global::Google.FlatBuffers;

/// <summary>
/// Object form of a union slot: Type names which table Value holds, and the two must agree for Pack
/// to write the value.
/// </summary>
public class BlobOrTreeUnion
{
  public BlobOrTree Type { get; set; }
  public object Value { get; set; }

  public BlobOrTreeUnion() {
    this.Type = BlobOrTree.NONE;
    this.Value = null;
  }

  /// <summary>
  /// Uses as, so asking for the wrong type yields null rather than throwing.
  /// </summary>
  public T As<T>() where T : class {
    return this.Value as T; }
  public TreeT AsTree() { return this.As<TreeT>(); }
  public static BlobOrTreeUnion FromTree(TreeT _tree) {
    return new BlobOrTreeUnion() { Type = BlobOrTree.Tree, Value = _tree }; }
  public BlobT AsBlob() { return this.As<BlobT>(); }
  public static BlobOrTreeUnion FromBlob(BlobT _blob) {
    return new BlobOrTreeUnion() { Type = BlobOrTree.Blob, Value = _blob }; }
  /// <summary>
  /// Returns the packed table's offset, or 0 for NONE or an unknown type. A Tree tag over a Value
  /// that is not a TreeT reaches Tree.Pack with null and also gives 0.
  /// </summary>
  public static int Pack(FlatBufferBuilder builder, BlobOrTreeUnion _o) {
    switch (_o.Type) {
      case BlobOrTree.Tree: return Tree.Pack(builder, _o.AsTree()).Value;
      case BlobOrTree.Blob: return Blob.Pack(builder, _o.AsBlob()).Value;
      default: return 0;
    }
  }
};

static public class BlobOrTreeVerify
{
  /// <summary>
  /// Unknown or NONE type ids pass, so only Tree and Blob payloads are checked in depth.
  /// </summary>
  static public bool Verify(Google.FlatBuffers.Verifier verifier, byte typeId, uint tablePos)
  {
    var result = true;
    switch ((BlobOrTree)typeId) {
    case BlobOrTree.Tree: result = TreeVerify.Verify(verifier, tablePos); break;
    case BlobOrTree.Blob: result = BlobVerify.Verify(verifier, tablePos); break;
    default: result = true; break;
    }
    return result;
  }
}

/// <summary>
/// Tree node read in place. Slot 0 is the name string, slot 1 a byte vector of child types, and
/// slot 2 a vector of 4-byte offsets to the child tables; the two vectors are matched by index.
/// </summary>
public struct Tree : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static Tree GetRootAsTree(ByteBuffer _bb) { return GetRootAsTree(_bb, new Tree()); }
  public static Tree GetRootAsTree(ByteBuffer _bb, Tree obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public static bool VerifyTree(ByteBuffer _bb) {Google.FlatBuffers.Verifier verifier = new Google.FlatBuffers.Verifier(_bb); return verifier.VerifyBuffer(null, false, TreeVerify.Verify); }
  public void __init(int _i, ByteBuffer _bb)
  {
    __p = new Table(_i, _bb);
  }
  public Tree __assign(int _i, ByteBuffer _bb)
  {
    __init(_i, _bb);
    return this;
  }

  /// <summary>
  /// An absent name reads as null; GetNameBytes and GetNameArray give the raw UTF-8 bytes instead
  /// of a decoded string.
  /// </summary>
  public string Name { get { int o = __p.__offset(4); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public Span<byte> GetNameBytes() { return __p.__vector_as_span<byte>(4, 1); }
  public byte[] GetNameArray() { return __p.__vector_as_array<byte>(4); }
  /// <summary>
  /// Each type is one byte, so element j sits j bytes past the vector start; an absent vector gives
  /// NONE for every j.
  /// </summary>
  public BlobOrTree ChildrenType(int j) { int o = __p.__offset(6); return o != 0 ? (BlobOrTree)__p.bb.Get(__p.__vector(o) + j * 1) : BlobOrTree.NONE; }
  public int ChildrenTypeLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }
  public Span<BlobOrTree> GetChildrenTypeBytes() { return __p.__vector_as_span<BlobOrTree>(6, 1); }
  /// <summary>
  /// Returns null, not an empty array, when the vector is absent.
  /// </summary>
  public BlobOrTree[] GetChildrenTypeArray() { int o = __p.__offset(6); if (o == 0) return null; int p = __p.__vector(o); int l = __p.__vector_len(o); BlobOrTree[] a = new BlobOrTree[l]; for (int i = 0; i < l; i++) { a[i] = (BlobOrTree)__p.bb.Get(p + i * 1); } return a; }
  /// <summary>
  /// Each element is a 4-byte offset, so j * 4 locates it, and __union follows that offset to the
  /// child table.
  /// </summary>
  public TTable? Children<TTable>(int j) where TTable : struct, IFlatbufferObject { int o = __p.__offset(8); return o != 0 ? (TTable?)__p.__union<TTable>(__p.__vector(o) + j * 4) : null; }
  public int ChildrenLength { get { int o = __p.__offset(8); return o != 0 ? __p.__vector_len(o) : 0; } }

  public static Offset<Tree> CreateTree(FlatBufferBuilder builder,
      StringOffset nameOffset = default(StringOffset),
      VectorOffset children_typeOffset = default(VectorOffset),
      VectorOffset childrenOffset = default(VectorOffset)) {
    // All three fields are 4-byte offsets, so their order doesn't change padding; each offset must
    // be created before StartTable.
    builder.StartTable(3);
    Tree.AddChildren(builder, childrenOffset);
    Tree.AddChildrenType(builder, children_typeOffset);
    Tree.AddName(builder, nameOffset);
    return Tree.EndTree(builder);
  }

  public static void StartTree(FlatBufferBuilder builder) { builder.StartTable(3); }
  public static void AddName(FlatBufferBuilder builder, StringOffset nameOffset) { builder.AddOffset(0, nameOffset.Value, 0); }
  public static void AddChildrenType(FlatBufferBuilder builder, VectorOffset childrenTypeOffset) { builder.AddOffset(1, childrenTypeOffset.Value, 0); }
  /// <summary>
  /// The builder writes from the end toward the front, so adding elements last to first leaves
  /// data[0] first in the finished vector.
  /// </summary>
  public static VectorOffset CreateChildrenTypeVector(FlatBufferBuilder builder, BlobOrTree[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddByte((byte)data[i]); return builder.EndVector(); }
  public static VectorOffset CreateChildrenTypeVectorBlock(FlatBufferBuilder builder, BlobOrTree[] data) { builder.StartVector(1, data.Length, 1); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateChildrenTypeVectorBlock(FlatBufferBuilder builder, ArraySegment<BlobOrTree> data) { builder.StartVector(1, data.Count, 1); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateChildrenTypeVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<BlobOrTree>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartChildrenTypeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddChildren(FlatBufferBuilder builder, VectorOffset childrenOffset) { builder.AddOffset(2, childrenOffset.Value, 0); }
  /// <summary>
  /// Same reverse order as the type vector; AddOffset turns each absolute offset into one relative
  /// to its own slot.
  /// </summary>
  public static VectorOffset CreateChildrenVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i]); return builder.EndVector(); }
  public static VectorOffset CreateChildrenVectorBlock(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateChildrenVectorBlock(FlatBufferBuilder builder, ArraySegment<int> data) { builder.StartVector(4, data.Count, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateChildrenVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<int>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartChildrenVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<Tree> EndTree(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<Tree>(o);
  }
  public static void FinishTreeBuffer(FlatBufferBuilder builder, Offset<Tree> offset) { builder.Finish(offset.Value); }
  public static void FinishSizePrefixedTreeBuffer(FlatBufferBuilder builder, Offset<Tree> offset) { builder.FinishSizePrefixed(offset.Value); }
  public TreeT UnPack() {
    var _o = new TreeT();
    this.UnPackTo(_o);
    return _o;
  }
  /// <summary>
  /// Children always comes out as a list, empty when the vector is absent, unlike a new TreeT where
  /// it is null. Subtrees unpack recursively, so one call copies the whole hierarchy.
  /// </summary>
  public void UnPackTo(TreeT _o) {
    _o.Name = this.Name;
    _o.Children = new List<BlobOrTreeUnion>();
    for (var _j = 0; _j < this.ChildrenLength; ++_j) {
      var _o_Children = new BlobOrTreeUnion();
      _o_Children.Type = this.ChildrenType(_j);
      switch (this.ChildrenType(_j)) {
        case BlobOrTree.Tree:
          _o_Children.Value = this.Children<Tree>(_j).HasValue ? this.Children<Tree>(_j).Value.UnPack() : null;
          break;
        case BlobOrTree.Blob:
          _o_Children.Value = this.Children<Blob>(_j).HasValue ? this.Children<Blob>(_j).Value.UnPack() : null;
          break;
        default: break;
      }
      _o.Children.Add(_o_Children);
    }
  }
  /// <summary>
  /// Builds bottom up, since a table can't be started while another is open. Example: a tree with
  /// one Blob child writes the name string, then the type vector {Blob}, then the blob table, then
  /// a one-entry offset vector, and only then the Tree table.
  /// </summary>
  public static Offset<Tree> Pack(FlatBufferBuilder builder, TreeT _o) {
    if (_o == null) return default(Offset<Tree>);
    var _name = _o.Name == null ? default(StringOffset) : builder.CreateString(_o.Name);
    var _children_type = default(VectorOffset);
    // A null Children leaves both vectors out, which unpacks as an empty list; an empty list
    // writes two zero-length vectors.
    if (_o.Children != null) {
      var __children_type = new BlobOrTree[_o.Children.Count];
      for (var _j = 0; _j < __children_type.Length; ++_j) { __children_type[_j] = _o.Children[_j].Type; }
      _children_type = CreateChildrenTypeVector(builder, __children_type);
    }
    var _children = default(VectorOffset);
    if (_o.Children != null) {
      var __children = new int[_o.Children.Count];
      for (var _j = 0; _j < __children.Length; ++_j) { __children[_j] = BlobOrTreeUnion.Pack(builder, _o.Children[_j]); }
      _children = CreateChildrenVector(builder, __children);
    }
    return CreateTree(
      builder,
      _name,
      _children_type,
      _children);
  }
}

/// <summary>
/// Mutable object form of Tree; both properties start null, and a null Children list packs with no
/// child vectors.
/// </summary>
public class TreeT
{
  public string Name { get; set; }
  public List<BlobOrTreeUnion> Children { get; set; }

  public TreeT() {
    this.Name = null;
    this.Children = null;
  }
  public static TreeT DeserializeFromBinary(byte[] fbBuffer) {
    return Tree.GetRootAsTree(new ByteBuffer(fbBuffer)).UnPack();
  }
  public byte[] SerializeToBinary() {
    var fbb = new FlatBufferBuilder(0x10000);
    Tree.FinishTreeBuffer(fbb, Tree.Pack(fbb, this));
    return fbb.DataBuffer.ToSizedArray();
  }
}

static public class TreeVerify
{
  static public bool Verify(Google.FlatBuffers.Verifier verifier, uint tablePos)
  {
    // Checks the name string and that the type vector holds 1-byte elements within bounds; both
    // fields are optional.
    return verifier.VerifyTableStart(tablePos)
      && verifier.VerifyString(tablePos, 4 /*Name*/, false)
      && verifier.VerifyVectorOfData(tablePos, 6 /*ChildrenType*/, 1 /*BlobOrTree*/, false)
      && verifier.VerifyTableEnd(tablePos);
  }
}


}
