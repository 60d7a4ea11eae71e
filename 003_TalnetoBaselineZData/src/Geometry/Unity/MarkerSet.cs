/*
 * Reads and writes a FlatBuffers table with one field, a vector of Marker tables. MarkerSet is a
 * view over the buffer that looks each field up through the table's vtable whenever it is read,
 * and MarkerSetT is a plain object copy. Pack writes every child Marker before the outer table is
 * opened, and UnPack copies a view into new objects. MarkerSetVerify checks a buffer's offsets and
 * bounds before it is read.
 */
namespace Talneto.BaselineZ.Data.Geometry.Unity
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct MarkerSet : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static MarkerSet GetRootAsMarkerSet(ByteBuffer _bb) { return GetRootAsMarkerSet(_bb, new MarkerSet()); }
  /// <summary>
  /// The four bytes at the buffer's current position hold the root table's offset relative to that
  /// position, so reading 12 at position 0 places the table at byte 12.
  /// </summary>
  public static MarkerSet GetRootAsMarkerSet(ByteBuffer _bb, MarkerSet obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public static bool VerifyMarkerSet(ByteBuffer _bb) {Google.FlatBuffers.Verifier verifier = new Google.FlatBuffers.Verifier(_bb); return verifier.VerifyBuffer(null, false, MarkerSetVerify.Verify); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public MarkerSet __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slot 4 is field id 0 (slot = 4 + 2 × id). Each vector entry is a 4-byte relative offset
  /// that __indirect follows to its Marker table. j is not range-checked, so keep it below
  /// MarkersLength.
  /// </summary>
  public Marker? Markers(int j) { int o = __p.__offset(4); return o != 0 ? (Marker?)(new Marker()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int MarkersLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }

  public static Offset<MarkerSet> CreateMarkerSet(FlatBufferBuilder builder,
      VectorOffset markersOffset = default(VectorOffset)) {
    builder.StartTable(1);
    MarkerSet.AddMarkers(builder, markersOffset);
    return MarkerSet.EndMarkerSet(builder);
  }

  public static void StartMarkerSet(FlatBufferBuilder builder) { builder.StartTable(1); }
  public static void AddMarkers(FlatBufferBuilder builder, VectorOffset markersOffset) { builder.AddOffset(0, markersOffset.Value, 0); }
  /// <summary>
  /// The builder writes from the end of its buffer backwards, so elements are added last-to-first
  /// to leave data[0] at the vector's start.
  /// </summary>
  public static VectorOffset CreateMarkersVector(FlatBufferBuilder builder, Offset<Marker>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static VectorOffset CreateMarkersVectorBlock(FlatBufferBuilder builder, Offset<Marker>[] data) { builder.StartVector(4, data.Length, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateMarkersVectorBlock(FlatBufferBuilder builder, ArraySegment<Offset<Marker>> data) { builder.StartVector(4, data.Count, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateMarkersVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<Offset<Marker>>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartMarkersVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<MarkerSet> EndMarkerSet(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<MarkerSet>(o);
  }
  public static void FinishMarkerSetBuffer(FlatBufferBuilder builder, Offset<MarkerSet> offset) { builder.Finish(offset.Value); }
  public static void FinishSizePrefixedMarkerSetBuffer(FlatBufferBuilder builder, Offset<MarkerSet> offset) { builder.FinishSizePrefixed(offset.Value); }
  public MarkerSetT UnPack() {
    var _o = new MarkerSetT();
    this.UnPackTo(_o);
    return _o;
  }
  public void UnPackTo(MarkerSetT _o) {
    _o.Markers = new List<MarkerT>();
    // An absent vector reads as length 0, so a set packed from a null Markers list unpacks with an
    // empty list rather than null.
    for (var _j = 0; _j < this.MarkersLength; ++_j) {_o.Markers.Add(this.Markers(_j).HasValue ? this.Markers(_j).Value.UnPack() : null);}
  }
  public static Offset<MarkerSet> Pack(FlatBufferBuilder builder, MarkerSetT _o) {
    if (_o == null) return default(Offset<MarkerSet>);
    var _markers = default(VectorOffset);
    if (_o.Markers != null) {
      var __markers = new Offset<Marker>[_o.Markers.Count];
      // Every child table is finished before this table starts, because the builder allows only
      // one open table. The offsets are then written as a vector.
      for (var _j = 0; _j < __markers.Length; ++_j) { __markers[_j] = Marker.Pack(builder, _o.Markers[_j]); }
      _markers = CreateMarkersVector(builder, __markers);
    }
    return CreateMarkerSet(
      builder,
      _markers);
  }
}

public class MarkerSetT
{
  public List<MarkerT> Markers { get; set; }

  public MarkerSetT() {
    this.Markers = null;
  }

  public static MarkerSetT DeserializeFromBinary(byte[] fbBuffer) {
    return MarkerSet.GetRootAsMarkerSet(new ByteBuffer(fbBuffer)).UnPack();
  }
  public byte[] SerializeToBinary() {
    // 0x10000 is only the starting capacity, and the builder grows as needed. ToSizedArray returns
    // just the bytes written.
    var fbb = new FlatBufferBuilder(0x10000);
    MarkerSet.FinishMarkerSetBuffer(fbb, MarkerSet.Pack(fbb, this));
    return fbb.DataBuffer.ToSizedArray();
  }
}


static public class MarkerSetVerify
{
  static public bool Verify(Google.FlatBuffers.Verifier verifier, uint tablePos)
  {
    // Checks the table header, then the optional Markers vector at slot 4 with each element
    // checked by MarkerVerify, then the table end. The chain stops at the first failure.
    return verifier.VerifyTableStart(tablePos)
      && verifier.VerifyVectorOfTables(tablePos, 4 /*Markers*/, MarkerVerify.Verify, false)
      && verifier.VerifyTableEnd(tablePos);
  }
}

}
